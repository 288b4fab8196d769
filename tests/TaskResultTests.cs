/*
 * Wraps each TcApi result type in the generic task result, with an error text and a Failed state,
 * and round-trips it through Json.NET. Each test then checks that the wrapper fields and the
 * result object's own fields come back. The last test reads JSON that has neither ResultState nor
 * Error.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ToscaAutomationObjectServiceDataContract;
using ToscaAutomationObjectServiceDataContract.TcApiExecutor.Response;
using Xunit;

namespace DataContractTests
{
	public class TaskResultTests
	{
		/// <summary>
		/// Asserts the wrapper fields itself and returns the copy, so callers only need to check
		/// the result object.
		/// </summary>
		private static TcApiTaskResult<T> RoundTrip<T>(T resultObject) where T : class
		{
			var result = new TcApiTaskResult<T> { Error = "error text", ResultState = ResultState.Failed, ResultObject = resultObject };
			var copy = JsonConvert.DeserializeObject<TcApiTaskResult<T>>(JsonConvert.SerializeObject(result));
			Assert.Equal("error text", copy.Error);
			Assert.Equal(ResultState.Failed, copy.ResultState);
			return copy;
		}

		[Fact]
		public void TaskResultsCarryTheirResultObjects()
		{
			Assert.True(RoundTrip(new CheckTcApiAvailabilityResult(true)).ResultObject.TcApiAvailable);

			var accessible = RoundTrip(new CheckWorkspaceAccessibleResult(false, "denied", "at Open()")).ResultObject;
			Assert.False(accessible.IsAccessible);
			Assert.Equal("denied", accessible.ExceptionMessage);
			Assert.Equal("at Open()", accessible.ExceptionStacktrace);

			// Two byte arrays of different lengths, one holding 255, check that the byte list
			// comes back array by array and byte by byte.
			var info = new AutomationObjectInfo("item-1", "list-1", "mandate-1", new List<byte[]> { new byte[] { 1, 2, 3 }, new byte[] { 255 } })
			{
				IsExecutionListSegmentable = true
			};
			// Errors and GenericErrors start as non-null lists that the test adds to directly.
			info.Errors.Add("missing module");
			var objects = new GetAutomationObjectsResult(new List<AutomationObjectInfo> { info });
			objects.GenericErrors.Add("workspace locked");
			var objectsCopy = RoundTrip(objects).ResultObject;
			var infoCopy = Assert.Single(objectsCopy.AutomationObjectInfos);
			Assert.Equal(info.AutomationObjects, infoCopy.AutomationObjects);
			Assert.Equal(new[] { "missing module" }, infoCopy.Errors);
			Assert.Equal("item-1", infoCopy.EventItemId);
			Assert.Equal("list-1", infoCopy.ExecutionListId);
			Assert.Equal("mandate-1", infoCopy.TestMandateId);
			Assert.True(infoCopy.IsExecutionListSegmentable);
			Assert.Equal(new[] { "workspace locked" }, objectsCopy.GenericErrors);

			var details = new GetEventDetailsResult
			{
				EventName = "Nightly",
				EventSurrogates = new List<string> { "surrogate-1" },
				Result = new Dictionary<string, List<DistributeRequestDetails>>
				{
					["surrogate-1"] = new List<DistributeRequestDetails> { new DistributeRequestDetails("Smoke", "list-1", null) }
				}
			};
			var detailsCopy = RoundTrip(details).ResultObject;
			Assert.Equal("Nightly", detailsCopy.EventName);
			Assert.Equal(new[] { "surrogate-1" }, detailsCopy.EventSurrogates);
			Assert.Equal("Smoke", Assert.Single(detailsCopy.Result["surrogate-1"]).ExecListName);
		}

		[Fact]
		public void ResultStateReadsPassedWhenMissing()
		{
			var result = JsonConvert.DeserializeObject<TcApiTaskResult<CheckTcApiAvailabilityResult>>("{\"ResultObject\":{\"TcApiAvailable\":true}}");

			// The JSON carries no ResultState, yet the wrapper reads as Passed, and Error stays
			// null because nothing in the JSON sets it.
			Assert.Equal(ResultState.Passed, result.ResultState);
			Assert.Null(result.Error);
		}
	}
}
