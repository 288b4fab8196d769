using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract
{
	/// <summary>
	/// Request to queue a single test event with its execution lists.
	/// </summary>
	public class EnqueueEventRequest
	{
		public EnqueueEventRequest()
		{
		}

		/// <inheritdoc cref="EnqueueEventRequest" />
		/// <param name="eventCreator">Identifier for the event creator.</param>
		/// <param name="eventSurrogate">Unique identifier for the event.</param>
		/// <param name="eventName">Name of the event.</param>
		/// <param name="eventStartTime">Event start time</param>
		/// <param name="executionListDetails">Execution list details with their test configuration parameters.</param>
		/// <param name="projectId">Project ID string.</param>
		/// <param name="eventResultFolder">Folder location to save Event Result.</param>
		public EnqueueEventRequest(
			string eventCreator,
			Guid eventSurrogate,
			string eventName,
			DateTime eventStartTime,
			List<DistributeRequestDetails> executionListDetails,
			string projectId,
			string eventResultFolder = Constants.DefaultResultFolderValue)
			: this(
				eventCreator,
				eventSurrogate.ToString(),
				eventName,
				eventStartTime,
				executionListDetails,
				projectId,
				eventResultFolder)
		{
		}

		/// <summary>
		/// The Guid overload delegates here using Guid.ToString(), the 36-character hyphenated
		/// form, so both overloads store the surrogate as text.
		/// </summary>
		public EnqueueEventRequest(
			string eventCreator,
			string eventSurrogate,
			string eventName,
			DateTime eventStartTime,
			List<DistributeRequestDetails> executionListDetails,
			string projectId,
			string eventResultFolder = Constants.DefaultResultFolderValue)
		{
			EventCreator = eventCreator;
			EventSurrogate = eventSurrogate;
			EventName = eventName;
			EventStartTime = eventStartTime;
			ExecutionListDetails = executionListDetails;
			ProjectId = projectId;
			EventResultFolder = eventResultFolder;
		}

		[JsonProperty] public string EventCreator { get; private set; }
		[JsonProperty] public string EventName { get; private set; }

		/// <summary>
		/// The default must stay a compile-time constant, because it is used both as an attribute
		/// argument and as an optional parameter default.
		/// </summary>
		[JsonProperty]
		[DefaultValue(Constants.DefaultResultFolderValue)]
		public string EventResultFolder { get; private set; }

		[JsonProperty] public DateTime EventStartTime { get; private set; }
		[JsonProperty] public string EventSurrogate { get; private set; }
		/// <summary>
		/// The internal setter lets code in this assembly replace the lists after construction.
		/// </summary>
		[JsonProperty] public List<DistributeRequestDetails> ExecutionListDetails { get; internal set; }
		[JsonProperty] public string ProjectId { get; private set; }
	}
}
