/*
 * Implements IFileSystemService over System.IO; some missing paths give fallback results instead
 * of exceptions.
 */
using System.Collections.Generic;
using System.IO;

namespace ToscaAutomationObjectServiceDataContract.Helpers
{
	public class FileSystemService : IFileSystemService
	{
		public IEnumerable<string> GetAllSubdirectories(string path)
		{
			if (Directory.Exists(path))
			{
				return Directory.GetDirectories(path);
			}

			// A missing directory yields an empty list instead of an exception.
			return new List<string>();
		}

		public string GetDirectoryName(string path)
		{
			// Gives the last path segment, e.g. "a/b/c" gives "c".
			return new DirectoryInfo(path).Name;
		}

		public string GetFileName(string path)
		{
			return Path.GetFileName(path);
		}

		public string ReadAllText(params string[] subPaths)
		{
			var path = Path.Combine(subPaths);

			if (!File.Exists(path))
			{
				// A missing file reads as the text "0".
				return "0";
			}

			return File.ReadAllText(path);
		}

		public IEnumerable<string> ReadClusters(params string[] subPaths)
		{
			// Nothing checks that the file exists here; each line becomes one element.
			return File.ReadAllLines(Path.Combine(subPaths));
		}
	}
}
