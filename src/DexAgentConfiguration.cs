/*
 * Holds an execution-list link id plus string key/value configuration parameters. The parameter
 * list starts empty, so callers can add to it without a null check.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract
{
	public class DexAgentConfiguration
	{
		[JsonProperty] public List<KeyValuePair<string, string>> ConfigurationParameters { get; set; } = new List<KeyValuePair<string, string>>();

		public DexAgentConfiguration()
		{
		}

		public DexAgentConfiguration(string executionListLinkId)
		{
			ExecutionListLinkId = executionListLinkId;
		}

		[JsonProperty] public string ExecutionListLinkId { get; set; }
	}
}
