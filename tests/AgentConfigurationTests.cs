/*
 * Checks that two data-contract types survive a Json.NET round trip. An agent configuration keeps
 * its link id and its parameter list, and a settings file takes its file name from the path unless
 * the JSON supplies one.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ToscaAutomationObjectServiceDataContract;
using Xunit;

namespace DataContractTests
{
	public class AgentConfigurationTests
	{
		[Fact]
		public void AgentConfigurationParametersComeBackOnceEach()
		{
			var configuration = new DexAgentConfiguration("link-1");
			// A fresh configuration starts with an empty, non-null parameter list, so entries can
			// be added to it directly.
			Assert.Empty(configuration.ConfigurationParameters);
			configuration.ConfigurationParameters.Add(new KeyValuePair<string, string>("Timeout", "30"));
			configuration.ConfigurationParameters.Add(new KeyValuePair<string, string>("Retries", "2"));

			var copy = JsonConvert.DeserializeObject<DexAgentConfiguration>(JsonConvert.SerializeObject(configuration));

			Assert.Equal("link-1", copy.ExecutionListLinkId);
			// Sequence equality on the key-value pairs also checks their order, so a copy that
			// dropped, repeated or reordered entries fails.
			Assert.Equal(configuration.ConfigurationParameters, copy.ConfigurationParameters);
		}

		[Fact]
		public void SettingsFileNameComesFromPathUnlessGiven()
		{
			var settingsFile = new SettingsFile("cfg/app.json", "e30=");
			Assert.Equal("app.json", settingsFile.FileName);

			var copy = JsonConvert.DeserializeObject<SettingsFile>(JsonConvert.SerializeObject(settingsFile));

			Assert.Equal("app.json", copy.FileName);
			Assert.Equal("cfg/app.json", copy.FilePath);
			Assert.Equal("e30=", copy.ContentBase64);

			// Here the JSON names a file that differs from the path's last segment, and the given
			// name is expected to win over the derived one.
			var given = JsonConvert.DeserializeObject<SettingsFile>("{\"FilePath\":\"cfg/app.json\",\"FileName\":\"renamed.json\"}");

			Assert.Equal("renamed.json", given.FileName);
		}
	}
}
