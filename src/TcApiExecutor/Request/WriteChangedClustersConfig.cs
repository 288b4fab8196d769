/*
 * Asks for changed clusters, starting from a given revision, to be written to an export path,
 * alongside the inherited workspace fields. The revision is kept as a string.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public class WriteChangedClustersConfig : TcApiWorkspaceTaskConfig
	{
		[JsonProperty] public override string TypeName { get; set; } = nameof(WriteChangedClustersConfig);

		public WriteChangedClustersConfig()
		{
		}

		/// <summary>
		/// The task-specific arguments precede the credentials, so positional callers must follow
		/// this order.
		/// </summary>
		public WriteChangedClustersConfig(
			string startingRevision,
			string exportPath,
			string username,
			string password,
			string projectId,
			string workspaceFolderPath) : base(
			username,
			password,
			projectId,
			workspaceFolderPath)
		{
			StartingRevision = startingRevision;
			ExportPath = exportPath;
		}

		[JsonProperty] public string StartingRevision { get; set; }
		[JsonProperty] public string ExportPath { get; set; }
	}
}
