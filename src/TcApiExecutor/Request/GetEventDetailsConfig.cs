/*
 * Asks for an event's details by name. It adds EventName to the inherited workspace credentials,
 * project id and folder path, and TypeName defaults to the class name.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public class GetEventDetailsConfig : TcApiWorkspaceTaskConfig
	{
		[JsonProperty] public override string TypeName { get; set; } = nameof(GetEventDetailsConfig);

		public GetEventDetailsConfig(
			string username,
			string password,
			string projectId,
			string workspaceFolderPath,
			string eventName) : base(username, password, projectId, workspaceFolderPath)
		{
			EventName = eventName;
		}

		public GetEventDetailsConfig()
		{
		}

		[JsonProperty] public string EventName { get; set; }
	}
}
