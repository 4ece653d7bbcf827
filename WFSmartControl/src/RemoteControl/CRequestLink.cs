/*
 * Keeps the websocket endpoint settings in one shared instance and joins them into the connection
 * URL.
 */
namespace WFSmartControl.RemoteControl
{
    internal class CRequestLink
    {
        private string protocol { get; set; } = "ws://";
        public string ip { get; set; } = "10.8.10.100";
        public string port { get; set;} = "9010";
        public string url { get; set; } = "/sc-api/zalmenia-websocket";
        public  string getUrlLink()
        {
            // Plain concatenation with no separators checked, so ip must omit the scheme and url
            // must begin with a slash.
            return protocol + ip + ":" + port + url;
        }
        static CRequestLink cRequestLink = new CRequestLink();
        public static CRequestLink getCRequestLink()
        {
            if (null == cRequestLink)
            {
                cRequestLink = new CRequestLink();
            }
            return cRequestLink;
        }
    }
}
