/*
 * Requests automation objects for an event's items. Besides the inherited workspace credentials,
 * it carries the event surrogate, a result folder and an item-to-surrogate mapping in GUID or
 * string form. The two constructors differ only in which mapping they set.
 * EventItemIdToSurrogateMappingInternal turns whichever is present into a single string-valued
 * array.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public class GetAutomationObjectsConfig : TcApiWorkspaceTaskConfig
	{
		/// <summary>
		/// Starts as an empty string rather than null.
		/// </summary>
		[JsonProperty] public string CacheDirectoryRootPath { get; set; } = string.Empty;
		[JsonProperty] public override string TypeName { get; set; } = nameof(GetAutomationObjectsConfig);

		public GetAutomationObjectsConfig()
		{
		}

		public GetAutomationObjectsConfig(
			string username,
			string password,
			string projectId,
			string workspaceFolderPath,
			string eventSurrogate,
			Tuple<Guid, Guid>[] eventItemIdToSurrogateMapping,
			string eventResultFolder = Constants.DefaultResultFolderValue)
			: base(username, password, projectId, workspaceFolderPath)
		{
			EventSurrogate = eventSurrogate;
			EventItemIdToSurrogateMapping = eventItemIdToSurrogateMapping;
			EventResultFolder = eventResultFolder;
		}

		public GetAutomationObjectsConfig(
			string username,
			string password,
			string projectId,
			string workspaceFolderPath,
			string eventSurrogate,
			Tuple<Guid, string>[] eventItemIdToSurrogateMappingString,
			string eventResultFolder = Constants.DefaultResultFolderValue)
			: base(username, password, projectId, workspaceFolderPath)
		{
			EventSurrogate = eventSurrogate;
			EventItemIdToSurrogateMappingString = eventItemIdToSurrogateMappingString;
			EventResultFolder = eventResultFolder;
		}

		[JsonProperty] public Tuple<Guid, Guid>[] EventItemIdToSurrogateMapping { get; set; }

		[JsonProperty] public Tuple<Guid, string>[] EventItemIdToSurrogateMappingString { get; set; }

		[JsonProperty] public string EventSurrogate { get; set; }

		[JsonProperty] public string EventResultFolder { get; set; }

		/// <summary>
		/// Stays false unless a caller or Json.NET sets it.
		/// </summary>
		[JsonProperty] public bool UseCaching { get; set; }

		/// <summary>
		/// Prefers the string mapping; otherwise it converts each GUID pair, e.g. (id, g) becomes
		/// (id, g.ToString()) in hyphenated form. It is rebuilt on every read, and one mapping must
		/// be set, because Select throws ArgumentNullException when both are null.
		/// </summary>
		public Tuple<Guid, string>[] EventItemIdToSurrogateMappingInternal => EventItemIdToSurrogateMappingString ?? EventItemIdToSurrogateMapping.Select(
			x => new Tuple<Guid, string>(x.Item1, x.Item2.ToString())).ToArray();
	}
}
