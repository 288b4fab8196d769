/*
 * Workspace task config with no fields of its own. Its TypeName defaults to the class name, and
 * both constructors pass straight through to the base.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public class GetWorkspaceSettingsConfig : TcApiWorkspaceTaskConfig
	{
		[JsonProperty] public override string TypeName { get; set; } = nameof(GetWorkspaceSettingsConfig);

		public GetWorkspaceSettingsConfig(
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

		public GetWorkspaceSettingsConfig()
		{
		}
	}
}
