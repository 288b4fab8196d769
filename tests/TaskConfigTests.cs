/*
 * Round-trips every TcApi task configuration type through Json.NET using its runtime type. Each
 * copy must come back as the same type, write its class name as TypeName and keep its own fields.
 * Workspace configs must also keep the four shared login and workspace fields. A second test
 * covers how the automation-objects config turns its item-to-surrogate mapping, given with either
 * string or Guid surrogates, into string pairs.
 */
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
			// Pairs each config with the JSON properties it is expected to write beyond the shared
			// ones; "{}" means only TypeName and any workspace fields are checked.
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
				// Passing config.GetType() makes Json.NET build the concrete subtype, because each
				// list entry is typed as the base TcApiTaskConfig.
				var copy = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(config), config.GetType());

				Assert.IsType(config.GetType(), copy);
				var fields = JObject.Parse(JsonConvert.SerializeObject(copy));
				Assert.Equal(config.GetType().Name, (string)fields["TypeName"]);
				// Only the listed properties are compared, and extra properties in the copy are
				// allowed. JToken.DeepEquals requires nested arrays and objects to match exactly.
				// Json.NET writes byte arrays as base64 strings and tuples as Item1 and Item2
				// objects, which is the shape the expected JSON uses.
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

		[Fact]
		public void AutomationObjectsMappingGivesItemIdAndSurrogateText()
		{
			var itemId = new Guid("aaaaaaaa-0000-0000-0000-000000000001");
			var surrogate = new Guid("bbbbbbbb-0000-0000-0000-000000000002");
			var stringMapping = new[] { Tuple.Create(itemId, "surrogate-1") };
			var guidMapping = new[] { Tuple.Create(itemId, surrogate) };

			// With string surrogates the mapping is exposed as the very array passed in, so
			// Assert.Same would fail on any copy.
			Assert.Same(stringMapping, new GetAutomationObjectsConfig("user", "secret", "project-1", "/workspace", "event-1", stringMapping).EventItemIdToSurrogateMappingInternal);

			var config = new GetAutomationObjectsConfig("user", "secret", "project-1", "/workspace", "event-1", guidMapping);
			var copy = JsonConvert.DeserializeObject<GetAutomationObjectsConfig>(JsonConvert.SerializeObject(config));
			// With Guid surrogates each Guid becomes its default hyphenated text, both on the
			// original and on the deserialized copy.
			var expected = new[] { Tuple.Create(itemId, "bbbbbbbb-0000-0000-0000-000000000002") };
			Assert.Equal(expected, config.EventItemIdToSurrogateMappingInternal);
			Assert.Equal(expected, copy.EventItemIdToSurrogateMappingInternal);

			// The parameterless constructor leaves the mapping unset, and reading the property
			// then throws ArgumentNullException rather than returning null or an empty list.
			Assert.Throws<ArgumentNullException>(() => new GetAutomationObjectsConfig().EventItemIdToSurrogateMappingInternal);
		}
	}
}
