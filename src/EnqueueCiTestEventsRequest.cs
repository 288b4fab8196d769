/*
 * Bundles a CI client's request to enqueue test events by name. It carries the client id, a
 * timeout, a polling interval, a start time, a project id and optional event-to-result-folder
 * pairs. All values are set once, by the constructor or by Json.NET through the private setters.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract
{
	public class EnqueueCiTestEventsRequest
	{
		public EnqueueCiTestEventsRequest()
		{
		}

		/// <summary>
		/// The last argument defaults to null, so callers that omit it leave
		/// TestEventsAndResultFolders null rather than empty.
		/// </summary>
		public EnqueueCiTestEventsRequest(
			Guid ciClientId,
			int ciClientTimeout,
			List<string> eventNames,
			int pollingInterval,
			DateTime startTime,
			string projectId,
			List<KeyValuePair<string, string>> testEventsAndResultFolders = null)
		{
			CiClientId = ciClientId;
			CiClientTimeout = ciClientTimeout;
			EventNames = eventNames;
			PollingInterval = pollingInterval;
			StartTime = startTime;
			ProjectId = projectId;
			TestEventsAndResultFolders = testEventsAndResultFolders;
		}

		[JsonProperty] public Guid CiClientId { get; private set; }
		[JsonProperty] public int CiClientTimeout { get; private set; }
		[JsonProperty] public List<string> EventNames { get; private set; }
		[JsonProperty] public int PollingInterval { get; private set; }
		[JsonProperty] public string ProjectId { get; private set; }
		[JsonProperty] public DateTime StartTime { get; private set; }
		[JsonProperty] public List<KeyValuePair<string, string>> TestEventsAndResultFolders { get; private set; }
	}
}
