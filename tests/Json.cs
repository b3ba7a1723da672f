/*
 * Round-trip check for the model tests: JSON is read into the given type and written back, and
 * every key of the given JSON must come back with an equal value. Keys that are only in the
 * written JSON are ignored.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AppModels.Tests
{
    static class Json
    {
        // Reads the JSON into the type, writes it back and finds every given key with its value.
        public static object AssertRoundTrip(Type type, string json)
        {
            var model = JsonConvert.DeserializeObject(json, type);
            AssertHolds(JObject.Parse(json), JObject.Parse(JsonConvert.SerializeObject(model)), type.Name);
            return model;
        }

        static void AssertHolds(JToken given, JToken written, string path)
        {
            if (given is JObject properties && written is JObject)
            {
                foreach (var property in properties.Properties())
                {
                    AssertHolds(property.Value, written[property.Name], $"{path}.{property.Name}");
                }
                return;
            }
            // Arrays and values must match exactly. A key missing from the written object fails
            // even if it was given as null.
            Assert.True(JToken.DeepEquals(given, written), path);
        }
    }
}
