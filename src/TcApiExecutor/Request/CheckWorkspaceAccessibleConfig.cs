/*
 * Workspace task config that adds no fields to the inherited credentials, project id and folder
 * path. Its TypeName defaults to the class name, and both constructors defer to the base.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public class CheckWorkspaceAccessibleConfig : TcApiWorkspaceTaskConfig
	{
		[JsonProperty] public override string TypeName { get; set; } = nameof(CheckWorkspaceAccessibleConfig);

		public CheckWorkspaceAccessibleConfig(
			string username,
			string password,
			string projectId,
			string workspaceFolderPath) : base(
			username,
			password,
			projectId,
			workspaceFolderPath)
		{
		}

		public CheckWorkspaceAccessibleConfig()
		{
		}
	}
}
