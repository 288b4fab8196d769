/*
 * Task config with no parameters beyond its TypeName, which defaults to the class name.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public class CheckTcApiAvailabilityConfig : TcApiTaskConfig
	{
		[JsonProperty] public override string TypeName { get; set; } = nameof(CheckTcApiAvailabilityConfig);
	}
}
