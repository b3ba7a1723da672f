/*
 * Pairs a token string with the ThirdPartyApps settings; both start null.
 */
namespace AppModels
{
    public  class SecurityToken
    {
        public SecurityToken()
        { 
        }
        public string Token { get; set; }
        public ThirdPartyApps ThirdPartyApps { get; set; }


    }
}
