/*
 * Two outcome states; Passed is value 0 and so the default.
 */
namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Response
{
	public enum ResultState
	{
		Passed,
		Failed
	}
}
