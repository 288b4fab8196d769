/*
 * Describes one execution list to distribute: its name, its surrogate and its test configuration
 * parameters. These are set once, by the constructor or by Json.NET through the private setters.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract
{
	public class DistributeRequestDetails
	{
		public DistributeRequestDetails()
		{
		}

		public DistributeRequestDetails(
			string execListName,
			string execListSurrogate,
			List<TestConfigurationParameter> testConfigurationParameter)
		{
			ExecListName = execListName;
			ExecListSurrogate = execListSurrogate;
			TestConfigurationParameter = testConfigurationParameter;
		}

		[JsonProperty] public string ExecListName { get; private set; }
		[JsonProperty] public string ExecListSurrogate { get; private set; }
		/// <summary>
		/// Stores the caller's list reference, so later changes to that list show here; null is
		/// accepted.
		/// </summary>
		[JsonProperty] public List<TestConfigurationParameter> TestConfigurationParameter { get; private set; }
	}
}
