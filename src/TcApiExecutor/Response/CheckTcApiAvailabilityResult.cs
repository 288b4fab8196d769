/*
 * Holds one flag telling whether the API was available; it is set by the constructor, the setter
 * or Json.NET.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Response
{
	public class CheckTcApiAvailabilityResult
	{
		public CheckTcApiAvailabilityResult()
		{
		}

		public CheckTcApiAvailabilityResult(bool tcApiAvailable)
		{
			TcApiAvailable = tcApiAvailable;
		}

		[JsonProperty] public bool TcApiAvailable { get; set; }
	}
}
