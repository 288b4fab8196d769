/*
 * Extends the task contract with workspace login credentials, project id and workspace folder
 * path.
 */
namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public interface ITcApiWorkspaceTaskConfig : ITcApiTaskConfig
	{
		string Password { get; set; }
		string ProjectId { get; set; }
		string Username { get; set; }
		string WorkspaceFolderPath { get; set; }
	}
}
