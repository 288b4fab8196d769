using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request;
using Xunit;

namespace DataContractTests
{
	public class TaskConfigTests
	{
		[Fact]
		public void EachConfigComesBackAsItsOwnTypeWithItsFields()
		{
			var itemId = Guid.NewGuid();
			var configsAndOwnFields = new List<(TcApiTaskConfig Config, string OwnFields)>
			{
				(new CheckTcApiAvailabilityConfig(), "{}"),
				(new CheckWorkspaceAccessibleConfig("user", "secret", "project-1", "/workspace"), "{}"),
				(new GetAutomationObjectsConfig("user", "secret", "project-1", "/workspace", "event-1", new[] { Tuple.Create(itemId, "surrogate-1") }, "results") { UseCaching = true },
					"{\"EventSurrogate\":\"event-1\",\"EventResultFolder\":\"results\",\"UseCaching\":true,\"CacheDirectoryRootPath\":\"\",\"EventItemIdToSurrogateMappingString\":[{\"Item1\":\"" + itemId + "\",\"Item2\":\"surrogate-1\"}]}"),
				(new GetEventDetailsConfig("user", "secret", "project-1", "/workspace", "Nightly"), "{\"EventName\":\"Nightly\"}"),
				(new GetWorkspaceSettingsConfig("user", "secret", "project-1", "/workspace"), "{}"),
				(new ImportResultsConfig("user", "secret", "project-1", "/workspace", "entry-1", new List<byte[]> { new byte[] { 1, 2, 3 } }),
					"{\"TestMandateEntryId\":\"entry-1\",\"ExecutionResult\":[\"AQID\"],\"UseCaching\":false}"),
				(new UpdateAutomationObjectsCacheConfig("/cache", "list-1", true, "user", "secret", "project-1", "/workspace"),
					"{\"AutomationObjectsCachePath\":\"/cache\",\"ExecutionListId\":\"list-1\",\"PerformTemporaryFilesCleanup\":true}"),
				(new WriteChangedClustersConfig("42", "/export", "user", "secret", "project-1", "/workspace"), "{\"StartingRevision\":\"42\",\"ExportPath\":\"/export\"}")
			};

			foreach (var (config, ownFields) in configsAndOwnFields)
			{
				var copy = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(config), config.GetType());

				Assert.IsType(config.GetType(), copy);
				var fields = JObject.Parse(JsonConvert.SerializeObject(copy));
				Assert.Equal(config.GetType().Name, (string)fields["TypeName"]);
				foreach (var field in JObject.Parse(ownFields).Properties())
				{
					Assert.True(JToken.DeepEquals(field.Value, fields[field.Name]), config.GetType().Name + "." + field.Name);
				}

				if (copy is ITcApiWorkspaceTaskConfig workspace)
				{
					Assert.Equal("user", workspace.Username);
					Assert.Equal("secret", workspace.Password);
					Assert.Equal("project-1", workspace.ProjectId);
					Assert.Equal("/workspace", workspace.WorkspaceFolderPath);
				}
			}
		}
	}
}
