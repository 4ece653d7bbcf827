/*
 * Holds the message text thrown when fnWebSocketConnet finds the socket not open.
 */
namespace WFSmartControl.RemoteControl
{
    internal class CRemoteControlException
    {
        public CRemoteControlException() { }
        public static string WebSocketConnectFail = "WebSocketConnectFail";
    }
}
