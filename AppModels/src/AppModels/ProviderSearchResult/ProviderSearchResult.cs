/*
 * Binds a provider search response. Its "$id" keys arrive as strings that ParseStringConverter
 * turns into longs, Filters lists names with counts and types, and Doctors, slotsDetails and
 * selectedID stay untyped objects.
 */
using Newtonsoft.Json;

namespace AppModels.ProviderSearchResult
{
    public class ProviderSearchResult
    {
        /// <summary>
        /// A "$id" that is not numeric text throws a JsonSerializationException.
        /// </summary>
        [JsonProperty("$id")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Id { get; set; }

        [JsonProperty("Filters")]
        public Filter[] Filters { get; set; }

        [JsonProperty("Doctors")]
        public object Doctors { get; set; }

        [JsonProperty("slotsDetails")]
        public object SlotsDetails { get; set; }

        [JsonProperty("selectedID")]
        public object SelectedId { get; set; }
    }

    public class Filter
    {
        [JsonProperty("$id")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Id { get; set; }

        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("Count")]
        public long Count { get; set; }

        [JsonProperty("Type")]
        public long Type { get; set; }
    }
}
