/*
 * Maps a provider record from JSON. Basic holds the person's names and flags, Taxonomies and
 * Addresses are arrays, and Number arrives as quoted text that ParseStringConverter turns into a
 * long. Serialize.ToJson writes the record back with the shared Converter.Settings, so Number goes
 * out as a string again and the two DateTimeOffset fields go out as ISO 8601 text through
 * IsoDateTimeConverter.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace AppModels
{
    public class NPIVerifier
    {
        [JsonProperty("Basic")]
        public Basic Basic { get; set; }

        [JsonProperty("EnumerationType")]
        public EnumerationType EnumerationType { get; set; }

        [JsonProperty("Number")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Number { get; set; }

        [JsonProperty("Taxonomies")]
        public Taxonomy[] Taxonomies { get; set; }

        [JsonProperty("LastUpdatedDate")]
        public DateTimeOffset LastUpdatedDate { get; set; }

        [JsonProperty("CreatedDate")]
        public DateTimeOffset CreatedDate { get; set; }

        [JsonProperty("Addresses")]
        public Address[] Addresses { get; set; }
    }

    /// <summary>
    /// Has no members, so a JSON object under "EnumerationType" yields an empty instance and all of
    /// its keys are dropped.
    /// </summary>
    public class EnumerationType
    {
    }
    public class Basic
    {
        [JsonProperty("FirstName")]
        public string FirstName { get; set; }

        [JsonProperty("LastName")]
        public string LastName { get; set; }

        /// <summary>
        /// MiddleName and NameSuffix are typed object, so Json.NET keeps a plain value such as a
        /// string as it is, turns a nested object into a JObject and leaves null as null.
        /// </summary>
        [JsonProperty("MiddleName")]
        public object MiddleName { get; set; }

        [JsonProperty("NameSuffix")]
        public object NameSuffix { get; set; }

        [JsonProperty("Credential")]
        public string Credential { get; set; }

        [JsonProperty("SoleProprietor")]
        public bool SoleProprietor { get; set; }

        [JsonProperty("Gender")]
        public string Gender { get; set; }
    }

    public class Taxonomy
    {
        [JsonProperty("Code")]
        public string Code { get; set; }

        [JsonProperty("Description")]
        public string Description { get; set; }

        [JsonProperty("Primary")]
        public bool Primary { get; set; }

        [JsonProperty("State")]
        public string State { get; set; }

        [JsonProperty("License")]
        public string License { get; set; }

        /// <summary>
        /// Also typed object, so any JSON shape is accepted here without a matching class.
        /// </summary>
        [JsonProperty("TaxonomyGroup")]
        public object TaxonomyGroup { get; set; }
    }

    public class Address
    {
        [JsonProperty("AddressPurpose")]
        public string AddressPurpose { get; set; }

        [JsonProperty("Address1")]
        public string Address1 { get; set; }

        [JsonProperty("Address2")]
        public string Address2 { get; set; }

        [JsonProperty("City")]
        public string City { get; set; }

        [JsonProperty("State")]
        public string State { get; set; }

        [JsonProperty("PostalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("TelephoneNumber")]
        public string TelephoneNumber { get; set; }
    }

    public static class Serialize
    {
        public static string ToJson(this NPIVerifier self) => JsonConvert.SerializeObject(self, Converter.Settings);
    }

    internal static class Converter
    {
        /// <summary>
        /// DateParseHandling.None keeps date text as strings in the reader, which leaves the
        /// parsing to IsoDateTimeConverter; AssumeUniversal then reads text without an offset as
        /// UTC. Both settings matter only when these settings are used for reading.
        /// MetadataPropertyHandling.Ignore makes keys such as "$id" bind as ordinary properties
        /// instead of reference metadata.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            }
        };
    }

    /// <summary>
    /// A long that travels as a JSON string: reads "123" as 123 and writes it back as "123". Text
    /// that is not a number fails the read.
    /// </summary>
    internal class ParseStringConverter : JsonConverter
    {
        public override bool CanConvert(Type t) => t == typeof(long) || t == typeof(long?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields null, which fits the long? case that CanConvert accepts.
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // NumberStyles.Integer with the invariant culture accepts surrounding spaces and a
            // leading sign, so " -42 " reads as -42, while "1,000" or "12.5" fail and reach the
            // throw below.
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l))
            {
                return l;
            }
            throw new JsonSerializationException($"Cannot read \"{value}\" as a long");
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            // Casts to long and writes the digits as a JSON string, so 98765 becomes "98765"; the
            // invariant culture means -7 is always written as "-7".
            serializer.Serialize(writer, ((long)untypedValue).ToString(CultureInfo.InvariantCulture));
        }
    }
}
