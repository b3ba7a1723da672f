/*
 * Shapes a text-message request as JSON with "text", one "from" number and an array of "to"
 * numbers, reusing From for each recipient. ThirdPartyApps holds connection settings without
 * attributes.
 */
using Newtonsoft.Json;


namespace AppModels
{
    public class SMSMaker
    {
        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("from")]
        public From From { get; set; }

        [JsonProperty("to")]
        public From[] To { get; set; }
    }


    public class From
    {
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
    }

    /// <summary>
    /// Has no JsonProperty attributes, so serialized names match the property names.
    /// </summary>
    public class ThirdPartyApps
    {
        public string AppKey { get; set; }
        public string AppSecret { get; set; }
        public string UserName { get; set; }
        public string Extention { get; set; }
        public string Password { get; set; }
        public string Url { get; set; }
        public string PhoneNumber { get; set; }

    }

}
