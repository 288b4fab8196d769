/*
 * Represents a named test configuration parameter with a current value, a comment and a list of
 * key/value entries. Equals and GetHashCode both use only Name, Comment and CurrentValue. Because
 * the entry list is left out, two parameters with different entries still compare equal.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ToscaAutomationObjectServiceDataContract
{
	public sealed class TestConfigurationParameter
	{
		public const string SupportsClassicParameterName = "SupportsClassic";

		public TestConfigurationParameter(string propertyName, string propertyValue)
		{
			Name = propertyName;
			CurrentValue = propertyValue;
		}

		public TestConfigurationParameter()
		{
		}

		[JsonProperty] public string Comment { get; set; }

		[JsonProperty] public string CurrentValue { get; set; }

		[JsonProperty] public string Name { get; set; }

		[JsonProperty] public List<TestConfigurationParameterValue> TestConfigurationParameterValues { get; set; }

		public override bool Equals(object obj)
		{
			if (obj is null)
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// Exact runtime type match; a null, a different reference or a different type is
			// handled before the field comparison.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((TestConfigurationParameter)obj);
		}

		public override int GetHashCode()
		{
			// A null Comment makes the left product 0, so the hash reduces to CurrentValue's hash;
			// e.g. Name "a", Comment null and CurrentValue "x" hash as "x". Equal objects still
			// hash alike because both methods use the same fields.
			return ((Name != null ? Name.GetHashCode() : 0) * 397 * (Comment != null ? Comment.GetHashCode() : 0) * 42) ^
			       (CurrentValue != null ? CurrentValue.GetHashCode() : 0);
		}

		private bool Equals(TestConfigurationParameter other)
		{
			// Comparison is ordinal and case-sensitive, and two nulls count as equal.
			return string.Equals(Name, other.Name) && string.Equals(Comment, other.Comment) &&
			       string.Equals(CurrentValue, other.CurrentValue);
		}
	}
}
