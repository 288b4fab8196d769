/*
 * Returns event surrogates and a dictionary of DistributeRequestDetails lists keyed by string,
 * plus the event name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Response
{
	public class GetEventDetailsResult
	{
		public string EventName { get; set; }
		[JsonProperty] public List<string> EventSurrogates { get; set; }
		[JsonProperty] public Dictionary<string, List<DistributeRequestDetails>> Result { get; set; }
	}
}
