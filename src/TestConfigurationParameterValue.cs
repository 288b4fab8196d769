/*
 * Pairs an integer key with a string value for entries in TestConfigurationParameter's value list.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract
{
	public class TestConfigurationParameterValue
	{
		public TestConfigurationParameterValue()
		{
		}

		public TestConfigurationParameterValue(int key, string value)
		{
			Key = key;
			Value = value;
		}

		[JsonProperty] public int Key { get; set; }
		[JsonProperty] public string Value { get; set; }
	}
}
