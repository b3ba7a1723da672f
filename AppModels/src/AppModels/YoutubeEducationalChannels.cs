/*
 * Pairs a channel id with its display name; both are plain strings.
 */
using Xamarin.Forms;


namespace AppModels
{
    public   class YoutubeEducationalChannels
    {
        public string ChannelID { get; set; }
         public string Name { get; set; }
    }
}
