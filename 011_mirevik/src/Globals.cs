/*
 * Plain classes holding an access token, and a response wrapping one string result.
 */
namespace mirevik {
    public class WebToken
    {
        public string access_token;
    }
    public class SoapResponse
    {
        public EMResponse Response;
    }
    public class EMResponse
    {
        public string Result;
    }
}
