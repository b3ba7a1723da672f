/*
 * Binds a JSON reply about a stored file: its extension, its thumbnail extension, its size as text
 * and a message.
 */
using Newtonsoft.Json;

namespace AppModels
{
    public class DataExtension
    {
        [JsonProperty("FileExtension")]
        public string FileExtension { get; set; }

        [JsonProperty("thumbExtension")]
        public string ThumbExtension { get; set; }

        [JsonProperty("filesize")]
        public string FileSize { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
