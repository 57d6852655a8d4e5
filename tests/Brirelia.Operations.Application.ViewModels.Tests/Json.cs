/*
 * Tests bind a request body with Newtonsoft defaults, serialize the bound object again and compare
 * the result member by member with the body. The written JObject is returned so that tests can
 * read derived members.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    /// <summary>
    /// Binds a request body as the API does, writes the bound value back, and checks that every member of the body
    /// comes back with its value, with no member written twice.
    /// </summary>
    public static class Json
    {
        public static JObject RoundTrip<T>(string body, out T value)
        {
            var written = RoundTrip(body, typeof(T), out var bound);
            value = (T)bound;
            return written;
        }

        public static JObject RoundTrip(string body, Type type, out object value)
        {
            // Bodies use single-quoted JSON, which the Newtonsoft parser accepts.
            value = JsonConvert.DeserializeObject(body, type);
            var written = Write(value);
            AssertContains(JToken.Parse(body), written);
            return written;
        }

        public static JObject Write(object value)
        {
            // Rejecting duplicate names on the second parse catches any member written twice; with
            // default settings JObject.Parse would keep only the last value.
            var settings = new JsonLoadSettings { DuplicatePropertyNameHandling = DuplicatePropertyNameHandling.Error };
            return JObject.Parse(JsonConvert.SerializeObject(value), settings);
        }

        private static void AssertContains(JToken expected, JToken actual)
        {
            // Each member the body sends must be present in the output. Extra written members,
            // such as derived ones, are ignored.
            Assert.True(actual != null, $"{expected.Path} is not written");
            if (expected is JObject obj)
            {
                foreach (var property in obj.Properties())
                    AssertContains(property.Value, actual[property.Name]);
            }
            else if (expected is JArray array)
            {
                // Arrays must keep their length, and their elements are compared by position.
                Assert.Equal(array.Count, ((JArray)actual).Count);
                for (var i = 0; i < array.Count; i++)
                    AssertContains(array[i], actual[i]);
            }
            else if (expected.Type == JTokenType.Integer && actual.Type == JTokenType.Float)
            {
                // An integer sent into a decimal member comes back as a float, so 744 and 744.0
                // count as equal here.
                Assert.Equal((decimal)expected, (decimal)actual);
            }
            else
            {
                Assert.True(JToken.DeepEquals(expected, actual), $"{expected.Path}: {expected} written as {actual}");
            }
        }
    }
}
