/*
 * Body of a server command; id is echoed in both status replies, and the whole object is passed to
 * the topic's handler.
 */
namespace WFSmartControl.RemoteControl
{
    public class CServeSend
    {
        public string deviceSettingAction { get; set; }
        public string clientId { get; set; }
        public string deviceSn { get; set; }
        public string id { get; set; }
        public string status { get; set; }
        public string title { get; set; }
        public string content { get; set; }
    }
}
