// Stand-in for the management server that WFSmartControl's remote control (RemoteControl/CRemoteControl.cs) talks
// to: a small program on 127.0.0.1 that serves the WebSocket path /sc-api/zalmenia-websocket, with
// WebSocketSharp-netstandard's server doing the WebSocket work and StompHelper's serializer the STOMP framing.
// It answers CONNECT with CONNECTED; a SUBSCRIBE with a MESSAGE to that destination whose body is
// {"url":"<destination>"}; the ping SEND to /zalmenia/terminal/pingpong with a MESSAGE whose body is
// {"url":"/topic/pingpong"}. It prints every frame a client sends and every frame it sends back, and pushes to
// the connected clients the commands typed on its standard input, one a line: "<topic> <CServeSend JSON>".
// Usage: mono ManagementServer.exe [port]   (port defaults to 9010)
using System;
using System.Net;
using System.Threading;
using StompHelper;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace ManagementServer
{
    internal class Program
    {
        const string Path = "/sc-api/zalmenia-websocket";
        const string PingMessage = "/zalmenia/terminal/pingpong";
        const string PingSubscribe = "/zalmenia/user/topic/pingpong";

        static readonly StompMessageSerializer serializer = new StompMessageSerializer();
        static readonly object printLock = new object();
        static int messageId;
        static WebSocketServer server;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9010;
            server = new WebSocketServer(IPAddress.Loopback, port);
            server.AddWebSocketService<StompSession>(Path);
            server.Start();
            Print("listening on ws://127.0.0.1:" + port + Path);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                int space = line.IndexOf(' ');
                if (space <= 0)
                {
                    if (line.Length > 0)
                        Print("ignored (want \"<topic> <CServeSend JSON>\"): " + line);
                    continue;
                }
                string topic = line.Substring(0, space);
                string body = line.Substring(space + 1).Trim();
                var sessions = server.WebSocketServices[Path].Sessions;
                foreach (var id in sessions.ActiveIDs)
                    SendFrame(id, Message(topic, body), data => sessions.SendTo(data, id));
            }
            // Standard input closed (e.g. < /dev/null): keep serving.
            Thread.Sleep(Timeout.Infinite);
        }

        // A MESSAGE frame as STOMP 1.2 has it. The client subscribes with id equal to the destination,
        // so the subscription header carries the topic.
        static StompMessage Message(string destination, string body)
        {
            var message = new StompMessage("MESSAGE", body);
            message["destination"] = destination;
            message["subscription"] = destination;
            message["message-id"] = Interlocked.Increment(ref messageId).ToString();
            return message;
        }

        static void SendFrame(string sessionId, StompMessage frame, Action<string> send)
        {
            string data = serializer.Serialize(frame);
            send(data);
            Print("--> sent to " + sessionId + "\n" + data.TrimEnd('\0'));
        }

        static void Print(string text)
        {
            lock (printLock)
            {
                Console.WriteLine(text);
                Console.Out.Flush();
            }
        }

        class StompSession : WebSocketBehavior
        {
            protected override void OnOpen()
            {
                Print("=== client " + ID + " connected");
            }

            protected override void OnClose(CloseEventArgs e)
            {
                Print("=== client " + ID + " closed (" + e.Code + ")");
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                Print("<-- received from " + ID + "\n" + e.Data.TrimEnd('\0'));
                var frame = serializer.Deserialize(e.Data);
                StompMessage reply = null;
                switch (frame.Command)
                {
                    case "CONNECT":
                        reply = new StompMessage("CONNECTED");
                        reply["version"] = "1.2";
                        break;
                    case "SUBSCRIBE":
                        reply = Message(frame["destination"], "{\"url\":\"" + frame["destination"] + "\"}");
                        reply["subscription"] = frame["id"];
                        break;
                    case "SEND":
                        if (frame["destination"] == PingMessage)
                            reply = Message(PingSubscribe, "{\"url\":\"/topic/pingpong\"}");
                        break;
                }
                if (reply != null)
                    SendFrame(ID, reply, Send);
            }
        }
    }
}
