/*
 * Body of a server reply; ws_OnMessage reads only url, which names the topic the reply answers.
 */
namespace WFSmartControl.RemoteControl
{
    internal class CServeReceive
    {
        public string eventType { get; set; }
        public string url { get; set; }
        public string terminalSetTime { get; set; }
        public string content { get; set; }
        public string time { get; set; }
    }
}
