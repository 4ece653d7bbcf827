/*
 * Maps each topic to a handler. CSubScribeTopicDeal holds the topic and send-destination strings
 * and, on first request, builds one CSubScribeTopic per topic. ws_OnMessage walks that list twice,
 * once to match reply urls and once to match a command frame's destination to its handler. Every
 * handler shown returns an empty string and does nothing else.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WFSmartControl.RemoteControl
{
    internal class CSubScribeTopic
    {
        /// <summary>
        /// ws_OnMessage reads it for logging.
        /// </summary>
        public bool SubScribeState;
        public string SubScribe;
        /// <summary>
        /// Called with the parsed command after the received reply is sent; ws_OnMessage discards
        /// its return value.
        /// </summary>
        public Func<CServeSend, string> actionExecuted;
        public CSubScribeTopic(string sSubScribeTmp,Func<CServeSend, string> actionExecutedTmp)
        {
            SubScribe = sSubScribeTmp;
            actionExecuted = actionExecutedTmp;
        }
    }
    /// <summary>
    /// Topic names and the handler table, shared process-wide through statics.
    /// </summary>
    internal class CSubScribeTopicDeal
    {
        public static string receive = "/zalmenia/user/topic/receive";
        public static string announce = "/zalmenia/user/topic/announce";
        public static string resolution = "/zalmenia/user/topic/resolution";
        public static string device = "/zalmenia/terminal/device";//设备->上传设备信息（/zalmenia/device）接受获取设备信息(/zalmenia/user/device)
        public static string deviceSettingSupport = "/zalmenia/terminal/deviceSettingSupport";
        public static string deviceSetting = "/zalmenia/terminal/deviceSetting";//设备->设备配置(/zalmenia/user/deviceFeedback),设备->重大配置(/zalmenia/user/criticalDeviceFeedback),设备->重大配置响应(/zalmenia/criticalDeviceResponse)
        public static string config = "/zalmenia/user/topic/config";
        /// <summary>
        /// Destination of the received and executed status replies.
        /// </summary>
        public static string topicResponse = "/zalmenia/terminal/topicResponse";//设备->消息终端消息响应(/zalmenia/topicResponse)
        /// <summary>
        /// Subscribed on connect and also in the handler list.
        /// </summary>
        public static string PingSubscribe = "/zalmenia/user/topic/pingpong";
        /// <summary>
        /// Ping requests are sent here, and their waiter is keyed by it.
        /// </summary>
        public static string PingMessage = "/zalmenia/terminal/pingpong";
        /// <summary>
        /// url value that marks a ping reply in a MESSAGE body.
        /// </summary>
        public static string PingMessageReceive = "/topic/pingpong";
        private static List<CSubScribeTopic> cSubScribeTopic_List = new List<CSubScribeTopic>();
        /// <summary>
        /// Builds the six entries on the first call, when the list is empty, and returns the same
        /// list object afterwards; this order is the order ws_OnMessage tries them in.
        /// </summary>
        public static List<CSubScribeTopic> getCSubScribeTopic()
        {
            if (cSubScribeTopic_List.Count <= 0)
            {
                cSubScribeTopic_List.Add(new CSubScribeTopic(receive, fnReceive));
                cSubScribeTopic_List.Add(new CSubScribeTopic(announce, fnAnnounce));
                cSubScribeTopic_List.Add(new CSubScribeTopic(resolution, fnResolution));
                cSubScribeTopic_List.Add(new CSubScribeTopic(config, fnConfig));
                cSubScribeTopic_List.Add(new CSubScribeTopic(device, fnDevice));
                cSubScribeTopic_List.Add(new CSubScribeTopic(PingSubscribe, fnPingPong));
            }
            return cSubScribeTopic_List;
        }
        private static string fnDevice(CServeSend ServeSend)
        {
            return string.Empty;
        }
        private static string fnReceive(CServeSend ServeSend)
        {
            return string.Empty;
        }
        /// <summary>
        /// Handlers stored as delegate fields can be replaced at run time, but once the list is
        /// built it keeps the delegate each field held at that moment.
        /// </summary>
        public static Func<CServeSend, string> fnAnnounce = (CServeSend ServeSend) =>
        {
            return string.Empty;
        };
        public static Func<CServeSend, string> fnPingPong = (CServeSend ServeSend) =>
        {
            return string.Empty;
        };
        public static Func<CServeSend, string> fnResolution = (CServeSend ServeSend) =>
        {
            return string.Empty;
        };
        public static Func<CServeSend, string> fnConfig = (CServeSend ServeSend) =>
        {
            return string.Empty;
        };
    }

}
