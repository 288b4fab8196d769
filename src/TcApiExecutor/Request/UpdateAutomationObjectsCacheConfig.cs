/*
 * Asks to update an automation-objects cache for one execution list. It carries the cache path,
 * the execution list id and a temporary-file cleanup flag besides the inherited workspace fields.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public class UpdateAutomationObjectsCacheConfig : TcApiWorkspaceTaskConfig
	{
		public override string TypeName { get; set; } = nameof(UpdateAutomationObjectsCacheConfig);

		public UpdateAutomationObjectsCacheConfig()
		{
		}

		/// <summary>
		/// The task-specific arguments come before the credentials here, so positional callers must
		/// follow this order.
		/// </summary>
		public UpdateAutomationObjectsCacheConfig(
			string automationObjectsCachePath,
			string executionListId,
			bool performTemporaryFilesCleanup,
			string username,
			string password,
			string projectId,
			string workspaceFolderPath) : base(
			username,
			password,
			projectId,
			workspaceFolderPath)
		{
			AutomationObjectsCachePath = automationObjectsCachePath;
			ExecutionListId = executionListId;
			PerformTemporaryFilesCleanup = performTemporaryFilesCleanup;
		}

		[JsonProperty] public string AutomationObjectsCachePath { get; set; }
		[JsonProperty] public string ExecutionListId { get; set; }
		[JsonProperty] public bool PerformTemporaryFilesCleanup { get; set; }
	}
}
