/*
 * Returns the GUID of an enqueued test event; Json.NET fills the private setter when it
 * deserializes.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract
{
	public class EnqueueTestEventResponse
	{
		public EnqueueTestEventResponse()
		{
		}

		public EnqueueTestEventResponse(System.Guid eventId)
		{
			EventId = eventId;
		}

		[JsonProperty] public System.Guid EventId { get; private set; }
	}
}
