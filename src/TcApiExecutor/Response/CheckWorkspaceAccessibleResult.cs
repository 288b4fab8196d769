/*
 * Reports whether the workspace could be accessed. Exception details travel as two plain strings,
 * a message and a stack trace, which stay null when not supplied.
 */
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract.TcApiExecutor.Response
{
	public class CheckWorkspaceAccessibleResult
	{
		public CheckWorkspaceAccessibleResult()
		{
		}

		public CheckWorkspaceAccessibleResult(bool isAccessible, string exceptionMessage, string exceptionStacktrace)
		{
			IsAccessible = isAccessible;
			ExceptionMessage = exceptionMessage;
			ExceptionStacktrace = exceptionStacktrace;
		}

		[JsonProperty] public bool IsAccessible { get; set; }
		[JsonProperty] public string ExceptionMessage { get; set; }
		[JsonProperty] public string ExceptionStacktrace { get; set; }
	}
}
