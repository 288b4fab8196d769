/*
 * Abstract base holding the credentials, project id and folder path shared by the workspace task
 * configs. One protected constructor sets all four fields. The parameterless one leaves them for
 * setters or Json.NET.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public abstract class TcApiWorkspaceTaskConfig : TcApiTaskConfig, ITcApiWorkspaceTaskConfig
	{
		protected TcApiWorkspaceTaskConfig(
			string username,
			string password,
			string projectId,
			string workspaceFolderPath)
		{
			Password = password;
			ProjectId = projectId;
			WorkspaceFolderPath = workspaceFolderPath;
			Username = username;
		}

		protected TcApiWorkspaceTaskConfig()
		{
		}

		[JsonProperty] public string Password { get; set; }
		[JsonProperty] public string ProjectId { get; set; }
		[JsonProperty] public string Username { get; set; }
		[JsonProperty] public string WorkspaceFolderPath { get; set; }
	}
}
