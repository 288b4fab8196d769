/*
 * Round-trips the event request and response contracts through Json.NET and checks that every
 * field comes back. It also pins down two construction rules: a Guid surrogate is stored as its
 * text, and the result folder is the string "True" when none is passed. The last test shows that
 * test configuration parameters compare equal on name, comment and current value only, ignoring
 * their value list.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ToscaAutomationObjectServiceDataContract;
using Xunit;

namespace DataContractTests
{
	public class EventRequestTests
	{
		/// <summary>
		/// Serializes with default Json.NET settings and deserializes into the same static type, so
		/// each test sees only what the JSON text carries.
		/// </summary>
		private static T RoundTrip<T>(T value)
		{
			return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
		}

		[Fact]
		public void EnqueueEventRequestComesBackWhole()
		{
			var surrogate = Guid.NewGuid();
			var parameter = new TestConfigurationParameter("Browser", "Chrome")
			{
				Comment = "default",
				TestConfigurationParameterValues = new List<TestConfigurationParameterValue> { new TestConfigurationParameterValue(7, "Firefox") }
			};
			var startTime = new DateTime(2026, 12, 13, 8, 30, 0, DateTimeKind.Utc);
			var request = new EnqueueEventRequest(
				"creator",
				surrogate,
				"Nightly",
				startTime,
				new List<DistributeRequestDetails> { new DistributeRequestDetails("Smoke", "list-1", new List<TestConfigurationParameter> { parameter }) },
				"project-1");

			// A length of 36 is the length of Guid.ToString() in its default hyphenated form,
			// which the next assertion compares directly.
			Assert.Equal(36, request.EventSurrogate.Length);
			Assert.Equal(surrogate.ToString(), request.EventSurrogate);
			// This constructor is given no result folder, and the expected value is the string
			// "True".
			Assert.Equal("True", request.EventResultFolder);

			var copy = RoundTrip(request);

			Assert.Equal("creator", copy.EventCreator);
			Assert.Equal(surrogate.ToString(), copy.EventSurrogate);
			Assert.Equal("Nightly", copy.EventName);
			Assert.Equal(startTime, copy.EventStartTime);
			Assert.Equal("project-1", copy.ProjectId);
			Assert.Equal("True", copy.EventResultFolder);
			var details = Assert.Single(copy.ExecutionListDetails);
			Assert.Equal("Smoke", details.ExecListName);
			Assert.Equal("list-1", details.ExecListSurrogate);
			var copiedParameter = Assert.Single(details.TestConfigurationParameter);
			// Uses the parameter's own Equals, which compares name, comment and current value
			// only, so the value list is checked separately below.
			Assert.Equal(parameter, copiedParameter);
			var value = Assert.Single(copiedParameter.TestConfigurationParameterValues);
			Assert.Equal(7, value.Key);
			Assert.Equal("Firefox", value.Value);

			// This overload takes the surrogate as text and an explicit result folder, and both
			// are expected back unchanged. Null execution-list details must also serialize and
			// deserialize without failing.
			var fromText = RoundTrip(new EnqueueEventRequest("creator", "surrogate-text", "Nightly", startTime, null, "project-1", "results"));
			Assert.Equal("surrogate-text", fromText.EventSurrogate);
			Assert.Equal("results", fromText.EventResultFolder);
		}

		[Fact]
		public void EnqueueCiTestEventsRequestKeepsOrderAndRepeatedEvents()
		{
			var clientId = Guid.NewGuid();
			var startTime = new DateTime(2026, 12, 13, 9, 0, 0, DateTimeKind.Utc);
			var folders = new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>("Nightly", "first"),
				new KeyValuePair<string, string>("Smoke", "second"),
				new KeyValuePair<string, string>("Nightly", "third")
			};

			// The folder list repeats the key "Nightly", so it cannot round-trip as a dictionary;
			// the equality check below expects all three pairs back in their order.
			var copy = RoundTrip(new EnqueueCiTestEventsRequest(clientId, 600, new List<string> { "Nightly", "Smoke" }, 15, startTime, "project-1", folders));

			Assert.Equal(clientId, copy.CiClientId);
			Assert.Equal(600, copy.CiClientTimeout);
			Assert.Equal(new[] { "Nightly", "Smoke" }, copy.EventNames);
			Assert.Equal(15, copy.PollingInterval);
			Assert.Equal(startTime, copy.StartTime);
			Assert.Equal("project-1", copy.ProjectId);
			Assert.Equal(folders, copy.TestEventsAndResultFolders);
		}

		[Fact]
		public void EventIdsComeBack()
		{
			var eventId = Guid.NewGuid();

			Assert.Equal(eventId, RoundTrip(new EnqueueTestEventResponse(eventId)).EventId);
			Assert.Equal(eventId, RoundTrip(new AddEventResourcesRequest(eventId)).EventId);
		}

		[Fact]
		public void ParametersAreEqualOnNameCommentAndCurrentValue()
		{
			var parameter = new TestConfigurationParameter("Browser", "Chrome") { Comment = "default" };
			var same = RoundTrip(parameter);
			// Replacing the value list on the copy leaves both equality and the hash code
			// unchanged, which shows that both ignore that list.
			same.TestConfigurationParameterValues = new List<TestConfigurationParameterValue> { new TestConfigurationParameterValue(1, "Edge") };

			Assert.True(parameter.Equals(same));
			Assert.Equal(parameter.GetHashCode(), same.GetHashCode());

			// Each of the next three parameters differs from the original in exactly one of name,
			// comment and current value.
			Assert.False(parameter.Equals(new TestConfigurationParameter("Device", "Chrome") { Comment = "default" }));
			Assert.False(parameter.Equals(new TestConfigurationParameter("Browser", "Chrome") { Comment = "other" }));
			Assert.False(parameter.Equals(new TestConfigurationParameter("Browser", "Edge") { Comment = "default" }));
			// Null and an object of another type compare unequal rather than throwing.
			Assert.False(parameter.Equals(null));
			Assert.False(parameter.Equals("Browser"));
		}
	}
}
