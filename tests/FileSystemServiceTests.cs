/*
 * Exercises the file-system helper against a temporary folder named by a new Guid, holding one
 * subfolder and one two-line text file. The constructor builds the folder before each test and
 * Dispose deletes it recursively afterwards. The tests check subfolder listing, name extraction,
 * reading text and lines, and what each call does with a missing path.
 */
using System;
using System.IO;
using ToscaAutomationObjectServiceDataContract.Helpers;
using Xunit;

namespace DataContractTests
{
	public class FileSystemServiceTests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		private readonly IFileSystemService fileSystem = new FileSystemService();

		public FileSystemServiceTests()
		{
			Directory.CreateDirectory(Path.Combine(folder, "alpha"));
			File.WriteAllLines(Path.Combine(folder, "clusters.txt"), new[] { "first", "second" });
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		[Fact]
		public void ReadsFoldersAndFiles()
		{
			var subdirectory = Assert.Single(fileSystem.GetAllSubdirectories(folder));
			Assert.Equal("alpha", fileSystem.GetDirectoryName(subdirectory));
			Assert.Equal("clusters.txt", fileSystem.GetFileName(Path.Combine(folder, "clusters.txt")));
			// File.WriteAllLines ends every line with Environment.NewLine, so the full text
			// carries a trailing newline after "second".
			Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, fileSystem.ReadAllText(folder, "clusters.txt"));
			Assert.Equal(new[] { "first", "second" }, fileSystem.ReadClusters(folder, "clusters.txt"));
		}

		[Fact]
		public void MissingPathsGiveNoneZeroOrThrow()
		{
			Assert.Empty(fileSystem.GetAllSubdirectories(Path.Combine(folder, "missing")));
			// For a missing file ReadAllText yields the text "0", while ReadClusters throws
			// FileNotFoundException instead.
			Assert.Equal("0", fileSystem.ReadAllText(folder, "missing.txt"));
			Assert.Throws<FileNotFoundException>(() => fileSystem.ReadClusters(folder, "missing.txt"));
		}
	}
}
