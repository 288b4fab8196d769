/*
 * Carries execution results, as a list of byte arrays, to import against a test mandate entry in a
 * workspace, along with the inherited credentials. TypeName defaults to the class name. The
 * constructors never set UseCaching, so it stays false unless set later.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public class ImportResultsConfig : TcApiWorkspaceTaskConfig
	{
		[JsonProperty] public override string TypeName { get; set; } = nameof(ImportResultsConfig);

		public ImportResultsConfig(
			string username,
			string password,
			string projectId,
			string workspaceFolderPath,
			string testMandateEntryId,
			List<byte[]> executionResult) : base(username, password, projectId, workspaceFolderPath)
		{
			TestMandateEntryId = testMandateEntryId;
			ExecutionResult = executionResult;
		}

		public ImportResultsConfig()
		{
		}

		[JsonProperty] public List<byte[]> ExecutionResult { get; set; }

		[JsonProperty] public string TestMandateEntryId { get; set; }
		[JsonProperty] public bool UseCaching { get; set; }
	}
}
