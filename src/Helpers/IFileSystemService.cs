/*
 * Abstracts the file reads and directory listings that FileSystemService performs, so callers can
 * substitute another implementation.
 */
using System.Collections.Generic;

namespace ToscaAutomationObjectServiceDataContract.Helpers
{
	public interface IFileSystemService
	{
		IEnumerable<string> ReadClusters(params string[] subPaths);
		IEnumerable<string> GetAllSubdirectories(string path);
		string GetDirectoryName(string path);
		string ReadAllText(params string[] subPaths);
		string GetFileName(string path);
	}
}
