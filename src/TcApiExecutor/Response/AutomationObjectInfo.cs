/*
 * Reports the automation objects, as byte arrays, for one event item, together with its execution
 * list and test mandate ids. Errors starts as an empty list, so entries can be added directly.
 * IsExecutionListSegmentable stays false unless set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Response
{
	public class AutomationObjectInfo
	{
		[JsonProperty] public List<string> Errors { get; set; } = new List<string>();

		public AutomationObjectInfo(
			string eventItemId,
			string executionListId,
			string testMandateId,
			List<byte[]> automationObjects)
		{
			AutomationObjects = automationObjects;
			EventItemId = eventItemId;
			ExecutionListId = executionListId;
			TestMandateId = testMandateId;
		}

		public AutomationObjectInfo()
		{
		}

		[JsonProperty] public List<byte[]> AutomationObjects { get; set; }
		[JsonProperty] public string EventItemId { get; set; }
		[JsonProperty] public string ExecutionListId { get; set; }
		[JsonProperty] public string TestMandateId { get; set; }
		[JsonProperty] public bool IsExecutionListSegmentable { get; set; }
	}
}
