/*
 * Contract exposing a settable TypeName for task configs.
 */
namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Request
{
	public interface ITcApiTaskConfig
	{
		string TypeName { get; set; }
	}
}
