/*
 * Abstract base that forces each concrete task config to override TypeName.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public abstract class TcApiTaskConfig : ITcApiTaskConfig
	{
		public abstract string TypeName { get; set; }
	}
}
