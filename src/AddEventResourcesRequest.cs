using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract
{
	/// <summary>
	/// Wraps one event GUID for JSON transfer; the constructor or Json.NET fills the private
	/// setter.
	/// </summary>
	public class AddEventResourcesRequest
	{
		public AddEventResourcesRequest()
		{
		}

		public AddEventResourcesRequest(System.Guid eventId)
		{
			EventId = eventId;
		}

		[JsonProperty] public System.Guid EventId { get; private set; }
	}
}
