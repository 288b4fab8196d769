/*
 * Carries a settings file as its path plus Base64 content for JSON transfer.
 */
using System.IO;

using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract
{
	public class SettingsFile
	{
		private string fileName;

		public SettingsFile()
		{
		}

		public SettingsFile(string filePath, string settingsFileContentBase64)
		{
			FilePath = filePath;
			ContentBase64 = settingsFileContentBase64;
		}

		[JsonProperty] public string ContentBase64 { get; set; }

		[JsonProperty]
		public string FileName
		{
			// Derived from FilePath and cached on first read, e.g. "dir/app.json" gives
			// "app.json"; later FilePath changes don't update it.
			get => fileName ?? (fileName = Path.GetFileName(FilePath));
			set => fileName = value;
		}

		[JsonProperty] public string FilePath { get; set; }
	}
}
