/*
 * Keeps one STOMP-over-WebSocket link from the device to a server and matches replies to requests.
 * fnReStartTask starts a background loop that, every five seconds while its gate is open, opens a
 * socket when the network is up and a reconnect is due; ws_OnOpen then sends CONNECT, and on
 * CONNECTED four topics are subscribed and OnConnected fires. SendRequest parks a
 * TaskCompletionSource in _responses under the destination and blocks until ws_OnMessage completes
 * it through SetResponse or the timeout passes. For a command MESSAGE on a known topic the device
 * replies received, runs the topic's handler, then replies executed.
 */
using CToolClassLib.InternetDeal;
using ILoggerLib;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using Newtonsoft.Json;
using StompHelper;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using WebSocketSharp;
using static CToolClassLib.ClassDeal.CNameReflecte;

namespace WFSmartControl.RemoteControl
{
    /// <summary>
    /// GetPingResult and GetSubscribeResult always send through the instance fnGetInstant returns,
    /// even when called on another instance.
    /// </summary>
    internal class CRemoteControl
    {
        /// <summary>
        /// Tag passed with every log call in this class, set to this class's type.
        /// </summary>
        static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        //存储每一次客户端发请求时的请求值
        private static readonly ConcurrentDictionary<string, TaskCompletionSource<string>> _responses = new ConcurrentDictionary<string, TaskCompletionSource<string>>();

        /// <summary>
        /// Current socket; null before the first connect and after fnWebSocketClose.
        /// </summary>
        private WebSocket ws;
        /// <summary>
        /// Static, so one handler slot serves all instances; invoked after each CONNECTED frame.
        /// </summary>
        public static Action OnConnected;

        /// <summary>
        /// Static, so fnStopTask on any instance cancels the token every instance copies into
        /// _cancelToken.
        /// </summary>
        private static CancellationTokenSource _cancelSource = new CancellationTokenSource();
        /// <summary>
        /// Copied from the static source when the instance is built.
        /// </summary>
        CancellationToken _cancelToken = _cancelSource.Token;
        /// <summary>
        /// Gate for the background loop: while set each pass runs, after Reset the loop blocks in
        /// WaitOne before its next pass. Starts set.
        /// </summary>
        public ManualResetEvent _resetEvent = new ManualResetEvent(true);
        /// <summary>
        /// Background loop, created and started once, by the first fnReStartTask call.
        /// </summary>
        Task task;

        /// <summary>
        /// Turns StompMessage objects into frame text and back for every frame sent or received
        /// here.
        /// </summary>
        StompMessageSerializer serializer = new StompMessageSerializer();
        /// <summary>
        /// Device identity: pcMac goes into the header of every frame this class builds, deviceSn
        /// into SEND frames and, optionally, SendRequest frames, each under the name GetVarName
        /// gives.
        /// </summary>
        public CDeviceBody clientId = new CDeviceBody();


        /// <summary>
        /// Instance handed out by fnGetInstant, created on first use.
        /// </summary>
        private static CRemoteControl cRemoteControl = null;
        /// <summary>
        /// True when the next pass should open a new socket; starts true, cleared after a connect
        /// that does not throw, set again when the network is down or fnWebSocketClose runs.
        /// </summary>
        private bool bReConnetionFlag = true;
        public CRemoteControl()
        {
        }
        //timeout 为连接服务器时候多久不没连接上， 就判定服务器connect时候已经超时，所以要抛出异常
        //sBody is null  means this is subscribe
        public string SendRequest(string sDestination, string sBody = null, bool bSendDeviceSn = true, int timeout = 3000)
        {
            // Returns the whole frame text SetResponse stores for sDestination, or an empty string
            // on timeout or any failure, a null ws included. id and destination both take
            // sDestination, which is also the key the reply is matched by.
            var request = sBody == null ? new StompMessage("SUBSCRIBE") : new StompMessage("SEND", sBody);
            request["id"] = sDestination;
            request["destination"] = sDestination;
            // pcMac is always added; deviceSn only when bSendDeviceSn is true, which
            // GetSubscribeResult turns off.
            request.Headers.Add(GetVarName(clientId, it => clientId), clientId.pcMac);
            if (bSendDeviceSn)
            {
                request.Headers.Add(GetVarName(clientId.deviceSn, it => clientId.deviceSn), clientId.deviceSn);
            }
            var tcs = new TaskCompletionSource<string>();
            try
            {
                // Registered before sending so a reply that arrives at once still finds its
                // waiter. While one request to a destination waits, a second TryAdd with the same
                // key is refused and that caller's source is never completed.
                _responses.TryAdd(sDestination, tcs);

                ws.Send(serializer.Serialize(request));
                Task<string> dataTask = tcs.Task;
                // Blocks the calling thread up to timeout ms; SetResponse, called from
                // ws_OnMessage, completes the task.
                Task.WaitAll(new[] { dataTask }, timeout);
                if (dataTask.IsCompleted)
                {
                    return dataTask.Result;
                }
                CILogger.Logger?.LogDebug(LOG_TAG, string.Format("Client timeout of {0} milliseconds has expired, throwing TimeoutException", timeout));
                // Thrown only to reach the catch below, which logs it and returns an empty string,
                // so callers see a timeout, a null ws and a send failure alike.
                throw new TimeoutException();
            }
            catch (Exception ex)
            {
                if (null != CILogger.Logger)
                {
                    CILogger.Logger.LogDebug(LOG_TAG, ex.ToString());
                }
                return string.Empty;
            }
            finally
            {
                // Runs on every path, freeing the destination key for the next request.
                _responses.TryRemove(sDestination, out tcs);
            }


        }
        /// <summary>
        /// Sends the ping body to PingMessage with deviceSn and the default 3000 ms wait;
        /// ws_OnMessage matches the reply when a MESSAGE body's url equals PingMessageReceive.
        /// </summary>
        public string SendPing()
        {
            return SendRequest(CSubScribeTopicDeal.PingMessage, "{\"pingpong\":\"ping\"}");
        }
        /// <summary>
        /// Tries up to retryTime pings and stops at the first non-empty reply; with the default 2
        /// that is at most about 6 seconds of waiting. 0 returns false at once, and a negative
        /// count makes Enumerable.Range throw.
        /// </summary>
        public bool GetPingResult(int retryTime = 2)
        {
            foreach (var _ in Enumerable.Range(0, retryTime))
            {
                if (!string.IsNullOrEmpty(fnGetInstant().SendPing()))
                {
                    return true;
                }
            }
            return false;
        }
        //发起连接请求
        private void ConnectStomp()
        {
            try
            {
                // STOMP 1.2 CONNECT frame with the host header set to the configured port and the
                // pcMac header; the server's CONNECTED reply drives subscribing in ws_OnMessage. A
                // failure here is only logged.
                var connectFrame = new StompMessage("CONNECT");
                connectFrame["accept-version"] = "1.2";
                connectFrame["host"] = CRequestLink.getCRequestLink().port;
                connectFrame.Headers.Add(CToolClassLib.ClassDeal.CNameReflecte.GetVarName(clientId, it => clientId), clientId.pcMac);
                ws.Send(serializer.Serialize(connectFrame));
            }
            catch (Exception ex)
            {
                if (null != CILogger.Logger)
                {
                    CILogger.Logger.LogDebug(LOG_TAG, ex.ToString());
                }
            }
        }
        //发送订阅请求
        private void fnSubscribeStomp(string destination)
        {
            // Sends a bare SUBSCRIBE and waits for no reply, unlike SendRequest.
            var registerFrame = new StompMessage("SUBSCRIBE");
            registerFrame["id"] = destination;
            registerFrame["destination"] = destination;
            registerFrame.Headers.Add(CToolClassLib.ClassDeal.CNameReflecte.GetVarName(clientId, it => clientId), clientId.pcMac);
            ws.Send(serializer.Serialize(registerFrame));
        }
        /// <summary>
        /// Subscribes through SendRequest with no body and no deviceSn, waiting up to 50000 ms per
        /// try; true on the first try that gets a reply for target. With 2 tries a silent server
        /// holds the caller about 100 seconds.
        /// </summary>
        public bool GetSubscribeResult(string target, int retryTime = 2)
        {
            foreach (var _ in Enumerable.Range(0, retryTime))
            {
                if (!string.IsNullOrEmpty(fnGetInstant().SendRequest(target, null, false, 50000)))
                {
                    return true;
                }
            }
            return false;
        }
        //订阅stomp服务
        private async void SubscribeStomp()
        {
            // async void, so ws_OnMessage regains control at the first await and goes on handling
            // frames while subscriptions proceed.
            var SubscribeResult = true;
            // Subscribed after each CONNECTED, in this order; resolution and device are in the
            // handler list but are not subscribed here.
            string[] sSubScribes = { 
                CSubScribeTopicDeal.receive,
                CSubScribeTopicDeal.announce,
                CSubScribeTopicDeal.config,
                CSubScribeTopicDeal.PingSubscribe
            };
            foreach (var sub in sSubScribes)
            {
                // Task.Run moves each blocking wait off the caller's thread, and awaiting each one
                // keeps the topics in sequence.
                await Task.Run(() =>
                {
                    return SubscribeResult = GetSubscribeResult(sub);
                });
            }
            if (false == SubscribeResult)
            {
                CILogger.Logger?.LogDebug(LOG_TAG, "GetSubscribe fail");
            }
        }
        //设备发送消息到服务器，回复接收状态
        public void fnSendStompDeviceToServe(string sDestination, string sBody)
        {
            try
            {
                // SEND with pcMac and deviceSn headers; no reply is awaited and errors are only
                // logged.
                var request = new StompMessage("SEND", sBody);
                request["id"] = sDestination;
                request["destination"] = sDestination;
                request.Headers.Add(GetVarName(clientId, it => clientId), clientId.pcMac);
                request.Headers.Add(GetVarName(clientId.deviceSn, it => clientId.deviceSn), clientId.deviceSn);
                ws.Send(serializer.Serialize(request));
                // Pauses the calling thread one second after each send; in ws_OnMessage this puts
                // at least a second between the received and executed replies.
                Thread.Sleep(1000);
            }
            catch (Exception ex)
            {
                if (null != CILogger.Logger)
                {
                    CILogger.Logger.LogDebug(LOG_TAG, ex.ToString());
                }
            }
        }


        //消息处理
        private void ws_OnOpen(object sender, EventArgs e)
        {
            // STOMP needs CONNECT as the first frame, so it is sent as soon as the socket opens.
            Console.WriteLine(" ws_OnOpen");
            if (null != CILogger.Logger)
            {
                CILogger.Logger.LogError(LOG_TAG, "ws_OnOpen:" + e.ToString());
            }
            ConnectStomp();
        }
        private void ws_OnMessage(object sender, MessageEventArgs e)
        {
            Console.WriteLine(" ws_OnMessage says: " + e.Data);
            if (null != CILogger.Logger)
            {
                CILogger.Logger.LogError(LOG_TAG, "ws_OnMessage" + e.Data);
            }
            // CONNECTED starts subscribing and fires OnConnected, MESSAGE falls through to the
            // handling below, and every other command, such as RECEIPT or ERROR, is dropped.
            var receiveFrame = serializer.Deserialize(e.Data);
            switch (receiveFrame.Command)
            {
                case "CONNECTED":
                    SubscribeStomp();
                    // SubscribeStomp has returned at its first await, so OnConnected runs while
                    // subscriptions are still in progress.
                    OnConnected?.Invoke();
                    return;
                case "MESSAGE":
                    break;
                default:
                    return;
            }
            //收到服务端发来的消息
            if (!string.IsNullOrEmpty(receiveFrame["destination"]) && !string.IsNullOrEmpty(receiveFrame.Body))
            {
                if (null != CILogger.Logger)
                {
                    CILogger.Logger.LogDebug(LOG_TAG, receiveFrame.Body);
                }
                //对取到的消息获取其中的destination字段，弹出来看看是不是Subscribe subScribe的运行
                //smartControlService 返回消息的时候里面的body body里面没有topic，只有 “url”
                try
                {
                    // First pass: a reply to one of this device's requests has a url in its body;
                    // it completes the waiting SendRequest and returns. Bodies with no url, or
                    // that fail to parse, fall through to the command pass.
                    var cServeReceive = JsonConvert.DeserializeObject<CServeReceive>(receiveFrame.Body);
                    if (!string.IsNullOrEmpty(cServeReceive.url))
                    {
                        //ping回复结果
                        if(cServeReceive.url.Equals(CSubScribeTopicDeal.PingMessageReceive))
                        {
                            // A ping reply carries PingMessageReceive as its url but is waited on
                            // under PingMessage, the destination SendPing sent to, so the key is
                            // mapped here.
                            SetResponse(CSubScribeTopicDeal.PingMessage, e.Data);
                        }
                        foreach (CSubScribeTopic SubScribe in CSubScribeTopicDeal.getCSubScribeTopic())
                        {
                            if (cServeReceive.url.Equals(SubScribe.SubScribe))
                            {
                                // A subscribe reply is keyed by the topic itself, matching the
                                // destination GetSubscribeResult passed to SendRequest.
                                SetResponse(cServeReceive.url, e.Data);
                                if(null != CILogger.Logger)
                                {
                                    CILogger.Logger.LogDebug(LOG_TAG, "SubScribeState:"+ SubScribe.SubScribeState.ToString());
                                }
                                return;
                            }
                        }
                        // A url matching no topic, the ping reply url included, is logged and the
                        // message dropped.
                        if (null != CILogger.Logger)
                        {
                            CILogger.Logger.LogDebug(LOG_TAG, "cServeReceive.url = null");
                        }
                        return;
                    }
                }
                catch(Exception ex)
                {
                    if (null != CILogger.Logger)
                    {
                        CILogger.Logger.LogDebug(LOG_TAG, ex.ToString());
                    }
                }
                try
                {
                    if (null != CILogger.Logger)
                    {
                        CILogger.Logger.LogDebug(LOG_TAG, receiveFrame.Body);
                    }
                    // Second pass: the body is read as a command, and its handler is chosen by the
                    // frame's destination header, not by anything in the body.
                    var cServeSend = JsonConvert.DeserializeObject<CServeSend>(receiveFrame.Body);
                    //receiveFrame["destination"]是主题
                    foreach (CSubScribeTopic SubScribe in CSubScribeTopicDeal.getCSubScribeTopic())
                    {
                        if(SubScribe.SubScribe.Equals(receiveFrame["destination"]))
                        {
                            // For a matching topic the device answers on topicResponse in three
                            // steps: status 1 received, the topic's handler, then status 2
                            // executed, both replies carrying the command's id.
                            var receivedJsonObj = new CResponState()
                            {
                                topic = receiveFrame["destination"],
                                action = "received",
                                id = cServeSend.id,
                                status = (int)CResponState.EState.A1_Receive
                            };
                            fnSendStompDeviceToServe(CSubScribeTopicDeal.topicResponse, JsonConvert.SerializeObject(receivedJsonObj));
                            if(null != SubScribe.actionExecuted)
                            {
                                if (null != CILogger.Logger)
                                {
                                    CILogger.Logger.LogDebug(LOG_TAG, cServeSend.content);
                                }
                                // The handler's returned string is not used; if it throws, the
                                // catch below logs it and the executed reply is not sent.
                                SubScribe.actionExecuted(cServeSend);
                            }
                            var executedJsonObject = new CResponState()
                            {
                                topic = receiveFrame["destination"],
                                action = "executed",
                                id = cServeSend.id,
                                status = (int)CResponState.EState.A2_Executed
                            };
                            fnSendStompDeviceToServe(CSubScribeTopicDeal.topicResponse, JsonConvert.SerializeObject(executedJsonObject));
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (null != CILogger.Logger)
                    {
                        CILogger.Logger.LogDebug(LOG_TAG, ex.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Completes the waiter registered under key with the whole frame text; a second reply for
        /// the same waiter is ignored by TrySetResult. With no waiter, as for a reply after the
        /// timeout, it only logs.
        /// </summary>
        private void SetResponse(string key, string data)
        {
            TaskCompletionSource<string> tcs;
            if (_responses.TryGetValue(key, out tcs))
                tcs.TrySetResult(data);
            else
            {
                CILogger.Logger?.LogError(LOG_TAG, "Unexpected response received.");
            }
        }
        /// <summary>
        /// Only logs; it does not touch bReConnetionFlag.
        /// </summary>
        private void ws_OnClose(object sender, CloseEventArgs e)
        {
            //CloseEventArgs 1006 服务器连接超时
            if (null != CILogger.Logger)
            {
                CILogger.Logger.LogError(LOG_TAG, "ws_OnClose:" + e.ToString());
            }
        }
        /// <summary>
        /// Only logs socket errors.
        /// </summary>
        private void ws_OnError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
            Console.WriteLine(" ws_OnError says: ");
            if (null != CILogger.Logger)
            {
                CILogger.Logger.LogError(LOG_TAG, "ws_OnError:" + e.ToString());
            }
        }
        //设备连接stomp service
        public void fnWebSocketConnet()
        {
            try
            {
                // A socket left from an earlier link is closed first, so no two stay open.
                if (null != ws)
                {
                    // Unhooked first so closing the old socket does not reach ws_OnClose.
                    ws.OnClose -= ws_OnClose;
                    ws.Close();
                }
                // Handlers are attached before Connect so the open event, which sends CONNECT, is
                // not missed.
                ws = new WebSocket(CRequestLink.getCRequestLink().getUrlLink());
                ws.OnMessage += ws_OnMessage;
                ws.OnClose += ws_OnClose;
                ws.OnOpen += ws_OnOpen;
                ws.OnError += ws_OnError;

                ws.Connect();
            }
            catch (Exception ex)
            {
                if (null != CILogger.Logger)
                {
                    CILogger.Logger.LogError(LOG_TAG, ex.ToString());
                }
            }
            // Checked outside the try, so a failed connect, whether thrown or just not open,
            // reaches the caller as an exception with the WebSocketConnectFail message; in the
            // background loop it is logged and retried on the next pass.
            if (!fnWebSocketIsConnect())
            {
                if (null != CILogger.Logger)
                {
                    CILogger.Logger.LogDebug(LOG_TAG, "IP:" + CRequestLink.getCRequestLink().ip + " Port:" + CRequestLink.getCRequestLink().port + " Is Error");
                }
                throw new Exception(CRemoteControlException.WebSocketConnectFail);
            }
        }
        /// <summary>
        /// Pauses the background loop and drops the socket; with no socket it only pauses.
        /// </summary>
        public void fnWebSocketClose()
         {
            if (null == ws)//如果原本就是连接的 则ws！=null
            {
                _resetEvent.Reset();
                return;
            }
            _resetEvent.Reset();

            // Unhooked so this close is not logged by ws_OnClose.
            ws.OnClose -= ws_OnClose;
            ws.Close();
            ws = null;
            // The next pass after _resetEvent is set again reconnects even if the network never
            // dropped.
            bReConnetionFlag = true;
        }
        /// <summary>
        /// True only while a socket exists and its ReadyState is Open; connecting, closing and
        /// closed all count as not connected.
        /// </summary>
        public bool fnWebSocketIsConnect()
        {
            if (null == ws)
            {
                return false;
            }
            if (ws.ReadyState == WebSocketState.Open)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Pauses the loop, creates and starts it on the first call only, runs one pass on the
        /// caller's thread, forced to reconnect when breStart is true, and then releases the loop.
        /// </summary>
        public void fnReStartTask(bool breStart)
        {
            _resetEvent.Reset();
            if (null == task)
            {
                // There is no await inside, so the whole loop runs on the thread Start schedules
                // it on and blocks that thread between passes.
                task = new Task(async () =>
                {
                    while (true)
                    {
                        // Cancellation is checked only at the top of a pass, so fnStopTask takes
                        // effect after the current pass and sleep; while the gate is reset the
                        // loop stays in WaitOne.
                        if (_cancelToken.IsCancellationRequested)
                        {
                            break;
                        }
                        _resetEvent.WaitOne();
                        try
                        {
                            // Exceptions from a pass, such as WebSocketConnectFail, are logged and
                            // the loop goes on.
                            fnTaskMethod();
                        }
                        catch (Exception ex)
                        {
                            CILogger.Logger?.LogError(LOG_TAG, ex.ToString());
                        }
                        // Five seconds between passes is the reconnect interval.
                        Thread.Sleep(TimeSpan.FromSeconds(5));
                    }
                }, _cancelToken);
                task.Start();
            }
            // Connects on the caller's thread first; an exception here reaches the caller before
            // _resetEvent is set.
            fnTaskMethod(breStart);
            _resetEvent.Set();
        }
        /// <summary>
        /// One pass: when CInternet.IsConnected is false it only marks a reconnect as due;
        /// otherwise it connects when one is due or breStart forces it. Example: the network drops,
        /// one pass sets the flag, a later pass with the network back reconnects and clears it.
        /// </summary>
        private void fnTaskMethod(bool breStart = false)
        {
            if (false == CInternet.IsConnected())
            {
                bReConnetionFlag = true;
                return;
            }
            if (bReConnetionFlag | breStart)
            {
                fnWebSocketConnet();
                // Skipped when the connect throws, so the attempt is repeated on the next pass.
                bReConnetionFlag = false;
            }
        }
        /// <summary>
        /// The static source is never renewed and fnReStartTask creates the loop only once, so the
        /// loop does not come back after this.
        /// </summary>
        public void fnStopTask()
        {
            _cancelSource.Cancel();
        }
        /// <summary>
        /// Creates the shared instance on the first call and returns that same one afterwards.
        /// </summary>
        public static CRemoteControl fnGetInstant()
        {
            if (null == cRemoteControl)
            {
                cRemoteControl = new CRemoteControl();
            }
            return cRemoteControl;
        }
    }
}
