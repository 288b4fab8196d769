/*
 * JSON-serializable implementation of ITcApiTaskResult. A new instance has null Error and
 * ResultObject, and ResultState is Passed.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Response
{
	public class TcApiTaskResult<TResult> : ITcApiTaskResult<TResult> where TResult : class
	{
		[JsonProperty] public string Error { get; set; }
		[JsonProperty] public TResult ResultObject { get; set; }
		[JsonProperty] public ResultState ResultState { get; set; }
	}
}
