/*
 * Builds one enqueue request that holds a single distribution entry with one test configuration
 * parameter. It serializes the request to JSON with Json.NET, reads it back into a new object, and
 * prints the JSON and the copied event surrogate.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ToscaAutomationObjectServiceDataContract;

namespace Example
{
	public static class Program
	{
		public static void Main()
		{
			var parameter = new TestConfigurationParameter("Browser", "Chrome");
			var details = new DistributeRequestDetails("Smoke tests", "list-1", new List<TestConfigurationParameter> { parameter });
			var request = new EnqueueEventRequest(
				"example",
				Guid.NewGuid(),
				"Nightly",
				DateTime.UtcNow,
				new List<DistributeRequestDetails> { details },
				"project-1");

			var json = JsonConvert.SerializeObject(request);
			var copy = JsonConvert.DeserializeObject<EnqueueEventRequest>(json);

			Console.WriteLine(json);
			Console.WriteLine("EventSurrogate: " + copy.EventSurrogate);
		}
	}
}
