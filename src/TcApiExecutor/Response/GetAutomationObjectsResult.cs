/*
 * Collects AutomationObjectInfo entries plus generic errors. Both lists start empty, but the
 * constructor replaces AutomationObjectInfos with the caller's list, which may be null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Response
{
	public class GetAutomationObjectsResult
	{
		[JsonProperty] public List<AutomationObjectInfo> AutomationObjectInfos { get; set; } = new List<AutomationObjectInfo>();
		[JsonProperty] public List<string> GenericErrors { get; set; } = new List<string>();

		public GetAutomationObjectsResult(List<AutomationObjectInfo> automationObjectInfos)
		{
			AutomationObjectInfos = automationObjectInfos;
		}

		public GetAutomationObjectsResult()
		{
		}
	}
}
