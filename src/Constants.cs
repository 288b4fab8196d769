/*
 * Holds the default result-folder value that request constructors use for their optional
 * result-folder parameter.
 */
namespace ToscaAutomationObjectServiceDataContract
{
	public static class Constants
	{
		public const string DefaultResultFolderValue = "True";
	}
}
