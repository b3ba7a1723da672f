// Stand-in for the GoogleApi package (not served by the package registry): only the member that
// the app's models read from a places response.
using Newtonsoft.Json;

namespace GoogleApi.Entities.Places.Common
{
    public class OpeningHours
    {
        [JsonProperty("open_now")]
        public bool OpenNow { get; set; }
    }
}
