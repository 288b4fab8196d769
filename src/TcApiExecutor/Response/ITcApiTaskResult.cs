/*
 * Generic contract for a task outcome: error text, a reference-typed result object and a pass/fail
 * state.
 */
namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Response
{
	public interface ITcApiTaskResult<TResult> where TResult : class
	{
		string Error { get; set; }
		TResult ResultObject { get; set; }
		ResultState ResultState { get; set; }
	}
}
