/*
 * Links the app's display settings to a remote control server over a WebSocket connection held by
 * the CRemoteControl singleton. Init wires server-command callbacks and starts a background loop
 * that keeps the connection matching the isRemoteControlOn setting. On each connect, the client
 * id, the supported features and a flattened snapshot of the current settings are published on
 * three device topics. Incoming device and resolution commands are applied through DeviceService
 * while display-change handling is temporarily off. Endpoint address and port are validated here
 * before being written to CRequestLink and the settings object.
 */
using ILoggerLib;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using CToolClassLib.InternetDeal;
using CToolClassLib.Sys;
using CSDDCHelperLib.VCPCodeCmd;
using Newtonsoft.Json;
using WFSmartControl.Entities.RemoteConfig;
using WFSmartControl.RemoteControl;
using WFSmartControl.SmartControlSetting;

namespace WFSmartControl.Services
{
    public class RemoteControlService
    {
        private const string IPAddressPattern = @"^(([1-9]\d?)|(1\d{2})|(2[01]\d)|(22[0-3]))(\.((1?\d\d?)|(2[0-4]\d)|(25[0-5]))){3}$";

        public static void FindSupportDisplayAndSendToRemote()
        {
            // Publishing is skipped entirely while the remote control setting is off, even if a
            // socket happens to be open.
            if (!CSmartControlSetting.getInstance(false).CSmartControlCfg.isRemoteControlOn)
            {
                return;
            }
            // The client id goes out unconditionally, while the two calls below each re-check the
            // live connection before sending.
            CRemoteControl.fnGetInstant().fnSendStompDeviceToServe(CSubScribeTopicDeal.device, JsonConvert.SerializeObject(CRemoteControl.fnGetInstant().clientId));
            SendSupportToServe();
            SendConfigToServe();
        }

        /// <summary>
        /// Queried live on every read, so consecutive reads in one method can disagree if the
        /// socket drops in between.
        /// </summary>
        public static bool RemoteControlState => CRemoteControl.fnGetInstant().fnWebSocketIsConnect();

        public static void SendConfigToServe()
        {
            if (RemoteControlState)
            {
                CRemoteControl.fnGetInstant().fnSendStompDeviceToServe(CSubScribeTopicDeal.deviceSetting, JsonConvert.SerializeObject(ConvertSettingToRemoteConfig(CSmartControlSetting.getInstance(false))));
            }
        }

        public static void SendSupportToServe()
        {
            if (RemoteControlState)
            {
                CRemoteControl.fnGetInstant().fnSendStompDeviceToServe(CSubScribeTopicDeal.deviceSettingSupport, JsonConvert.SerializeObject(SmartControlHelper.GetSupport()));
            }
        }

        /// <summary>
        /// Returns without saving when the live state already equals the request.
        /// </summary>
        public static async Task RemoteControlSwitchState(bool state)
        {
            if (RemoteControlState == state)
            {
                return;
            }

            if (!RemoteControlState)
            {
                await RemoteControlInit();
            }
            else
            {
                await Task.Run(() => CRemoteControl.fnGetInstant().fnWebSocketClose());
            }

            // Stores the resulting connection state rather than the requested one, so a request
            // for true whose connect fails saves false.
            CSmartControlSetting.getInstance(false).CSmartControlCfg.isRemoteControlOn = RemoteControlState;
            CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();
        }

        public static void Init()
        {
            // These callbacks must be set before the loop below connects, so that server commands
            // and OnConnected have handlers from the first connection.
            CSubScribeTopicDeal.fnConfig = RemoteSetDevices;
            CSubScribeTopicDeal.fnResolution = RemoteSetResolution;
            CSubScribeTopicDeal.fnAnnounce = WinformUIService.NotifyIconShowBalloonTip;
            CRemoteControl.OnConnected = RemoteControlStart;
            // Fire-and-forget loop that runs for the process lifetime; its task is never awaited
            // or cancelled.
            Task.Run(async () =>
             {
                 while (true)
                 {
                     if (CSmartControlSetting.getInstance(false).CSmartControlCfg.isRemoteControlOn)
                     {
                         // A live socket failing the ping check is closed so that the reconnect
                         // branch just below can take over in the same pass.
                         if (RemoteControlState && !CRemoteControl.fnGetInstant().GetPingResult(2))
                         {
                             CRemoteControl.fnGetInstant().fnWebSocketClose();
                         }
                         if (!RemoteControlState)
                         {
                             // Retries every 60 seconds until a connect succeeds or the setting is
                             // switched off; RemoteControlInit swallows connect errors, so success
                             // is judged only by the live state.
                             while (CSmartControlSetting.getInstance(false).CSmartControlCfg.isRemoteControlOn)
                             {
                                 await RemoteControlInit();
                                 if (RemoteControlState)
                                 {
                                     break;
                                 }
                                 Thread.Sleep(60000);
                             }
                         }
                     }
                     else
                     {
                         if (RemoteControlState)
                         {
                             CRemoteControl.fnGetInstant().fnWebSocketClose();
                         }
                     }
                     // Next(10000, 20000) yields 10000–19999 ms, so checks run every 10 to 20
                     // seconds.
                     Thread.Sleep(new Random().Next(10000, 20000));
                 }
             });
        }

        /// <summary>
        /// Return values of both setters are ignored, so an invalid port still lets a valid address
        /// through and vice versa.
        /// </summary>
        public static void ConfigIPAddress(string ipaddress, string port)
        {
            SetIPAddress(ipaddress);
            SetPort(port);
        }

        /// <summary>
        /// Returns false for a malformed address or one equal to the current address, leaving both
        /// stores untouched.
        /// </summary>
        public static bool SetIPAddress(string ipaddress)
        {
            if (!Regex.IsMatch(ipaddress, IPAddressPattern) || CRequestLink.getCRequestLink().ip == ipaddress)
            {
                return false;
            }
            CRequestLink.getCRequestLink().ip = ipaddress;
            // Only the in-memory setting changes here; nothing in this method calls
            // CSmartControlSettingSaveXML.
            CSmartControlSetting.getInstance(false).CSmartControlCfg.remoteControlIPAddress = ipaddress;
            return true;
        }

        public static bool SetPort(string port)
        {
            int value = -1;
            // Enumerable.Range(0, 65536) covers 0-65535. A value equal to the current port
            // returns false and writes nothing.
            if (!Int32.TryParse(port, out value) || !Enumerable.Range(0, 65536).Contains(value) || CRequestLink.getCRequestLink().port == port)
            {
                return false;
            }
            CRequestLink.getCRequestLink().port = port;
            CSmartControlSetting.getInstance(false).CSmartControlCfg.remoteControlPort = port;
            return true;
        }

        /// <summary>
        /// Connect failures become a balloon tip instead of an exception, choosing the network
        /// message when CInternet reports no connection and the endpoint message otherwise.
        /// </summary>
        private static async Task RemoteControlInit()
        {
            await Task.Run(() =>
            {
                try
                {
                    CRemoteControl.fnGetInstant().fnWebSocketConnet();
                }
                catch (Exception)
                {
                    if (!CInternet.IsConnected())
                    {
                        WinformUIService.NotifyIconShowBalloonTip("error", "Network not connected");
                    }
                    else
                    {
                        WinformUIService.NotifyIconShowBalloonTip("error", "IP:" + CRequestLink.getCRequestLink().ip + " Port:" + CRequestLink.getCRequestLink().port + "Connect Is Error");
                    }
                }
            });
        }

        /// <summary>
        /// Assigned to CRemoteControl.OnConnected in Init; it repeats the publish sequence of
        /// FindSupportDisplayAndSendToRemote without the setting check.
        /// </summary>
        private static void RemoteControlStart()
        {
            CRemoteControl.fnGetInstant().fnSendStompDeviceToServe(CSubScribeTopicDeal.device, JsonConvert.SerializeObject(CRemoteControl.fnGetInstant().clientId));
            SendSupportToServe();
            SendConfigToServe();
        }

        /// <summary>
        /// Handler for fnConfig: the device change runs through TemporaryOffDISPLAYCHANGE, and the
        /// reply to the server is always an empty string.
        /// </summary>
        private static string RemoteSetDevices(CServeSend serveSend)
        {
            WindowsMessageService.TemporaryOffDISPLAYCHANGE(DeviceService.SetDevice, serveSend);
            return string.Empty;
        }

        /// <summary>
        /// Handler for fnResolution, applied the same way as device commands, with an empty reply.
        /// </summary>
        private static string RemoteSetResolution(CServeSend serveSend)
        {
            WindowsMessageService.TemporaryOffDISPLAYCHANGE(DeviceService.SetResolution, serveSend);
            return string.Empty;
        }

        /// <summary>
        /// Flattens the settings into name-keyed field collections per section; enum values are
        /// sent as names via GetValueName.
        /// </summary>
        private static CSmartControlConfig ConvertSettingToRemoteConfig(CSmartControlSetting SmartControlSetting)
        {
            CSmartControlConfig cSmartControlConfig = new CSmartControlConfig();

            cSmartControlConfig.CSmartControlPicture = new CSmartControlPicture();
            cSmartControlConfig.CSmartControlPicture.fields.Add("Brightness", SmartControlSetting.CSmartControlPicture.Brightness);
            cSmartControlConfig.CSmartControlPicture.fields.Add("Contrast", SmartControlSetting.CSmartControlPicture.Contrast);
            cSmartControlConfig.CSmartControlPicture.fields.Add("ResolutionNotifier", SmartControlSetting.CSmartControlPicture.ResolutionNotifier);
            cSmartControlConfig.CSmartControlPicture.fields.Add("PictureFormat", SmartControlHelper.GetValueName(typeof(CSmartControlBRISALIOExtCmd.PictureFormat_E), SmartControlSetting.CSmartControlPicture.PictureFormat));
            // Resolution is read from the current display state, not from the saved settings.
            cSmartControlConfig.CSmartControlPicture.fields.Add("Resolution", CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency);

            cSmartControlConfig.CSmartControlColor = new CSmartControlColor();
            cSmartControlConfig.CSmartControlColor.fields.Add("Red", SmartControlSetting.CSmartControlColor.Red);
            cSmartControlConfig.CSmartControlColor.fields.Add("Green", SmartControlSetting.CSmartControlColor.Green);
            cSmartControlConfig.CSmartControlColor.fields.Add("Blue", SmartControlSetting.CSmartControlColor.Blue);
            cSmartControlConfig.CSmartControlColor.fields.Add("BlackLevel", SmartControlSetting.CSmartControlColor.BlackLevel);
            cSmartControlConfig.CSmartControlColor.fields.Add("ColorTemplate", SmartControlHelper.GetValueName(typeof(CSmartControlBRISALIOExtCmd.Color_E), SmartControlSetting.CSmartControlColor.ColorTemplate));
            cSmartControlConfig.CSmartControlColor.fields.Add("Gamma", SmartControlHelper.GetValueName(typeof(CSmartControlBRISALIOExtCmd.Gamma_E), SmartControlSetting.CSmartControlColor.Gamma));

            cSmartControlConfig.CSmartControlCfg = new CSmartControlCfg();
            cSmartControlConfig.CSmartControlCfg.fields.Add("DisplayName", SmartControlSetting.CSmartControlCfg.DisplayName);
            cSmartControlConfig.CSmartControlCfg.fields.Add("Mute", SmartControlSetting.CSmartControlCfg.Mute);
            cSmartControlConfig.CSmartControlCfg.fields.Add("Volume", SmartControlSetting.CSmartControlCfg.Volume);
            cSmartControlConfig.CSmartControlCfg.fields.Add("AutoOrientation", SmartControlSetting.CSmartControlCfg.AutoOrientation);
            try
            {
                // Strips the degree sign and parses, so "90°" becomes 90; any failure in reading
                // or parsing falls back to 0.
                cSmartControlConfig.CSmartControlCfg.fields.Add("Orientation", int.Parse(CWinSysDisplay.CCurDisplaySetting_c.curOrientation.Replace("°", "")));
            }
            catch (Exception)
            {
                cSmartControlConfig.CSmartControlCfg.fields.Add("Orientation", 0);
            }

            cSmartControlConfig.CSmartControlPowerManage = new CSmartControlPowerManage();
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("PowerSavingCheck", SmartControlSetting.CSmartControlPowerManage.PowerSavingCheck);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("IdleTimer", SmartControlSetting.CSmartControlPowerManage.IdleTimer);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("PowerTimer", SmartControlSetting.CSmartControlPowerManage.PowerTimer);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("PowerScheduleCheck", SmartControlSetting.CSmartControlPowerManage.PowerScheduleCheck);
            // The key sent to the server is "PowerOffAtTime" although the source property is
            // PowerOffTime.
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("PowerOffAtTime", SmartControlSetting.CSmartControlPowerManage.PowerOffTime);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("Sunday", SmartControlSetting.CSmartControlPowerManage.Sunday);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("Monday", SmartControlSetting.CSmartControlPowerManage.Monday);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("Tuesday", SmartControlSetting.CSmartControlPowerManage.Tuesday);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("Wednesday", SmartControlSetting.CSmartControlPowerManage.Wednesday);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("Thursday", SmartControlSetting.CSmartControlPowerManage.Thursday);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("Friday", SmartControlSetting.CSmartControlPowerManage.Friday);
            cSmartControlConfig.CSmartControlPowerManage.fields.Add("Saturday", SmartControlSetting.CSmartControlPowerManage.Saturday);
            CILogger.Logger?.LogInfo(LOG_TAG, "SmartControl CurConfig: " + cSmartControlConfig);
            return cSmartControlConfig;
        }

        /// <summary>
        /// Resolves through reflection to RemoteControlService and is used as the log tag above.
        /// </summary>
        private static Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;
    }
}
