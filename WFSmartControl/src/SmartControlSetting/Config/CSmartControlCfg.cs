/*
 * Holds the general display, audio, orientation and remote-control settings. Five properties raise
 * SmartControlHelper.OnSettingChanged only when the assigned value differs, so assigning the same
 * value again stays silent. Language and the remote-control members never raise it. The IP address
 * and port are not stored in this object but pass straight through to the shared CRequestLink
 * object, so every instance reads and writes the same pair.
 */
using System;
using WFSmartControl.Services;
using WFSmartControl.RemoteControl;

namespace WFSmartControl.SmartControlSetting.Config
{
    [Serializable]
    public class CSmartControlCfg
    {
        private string _DisplayName;
        public string DisplayName
        {
            get { return this._DisplayName; }
            // Strings compare by value here, so assigning an equal string does not notify.
            set { if (value != this._DisplayName) { this._DisplayName = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _Mute;
        public bool Mute
        {
            get { return this._Mute; }
            set { if (value != this._Mute) { this._Mute = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private int _Volume;
        public int Volume
        {
            get { return this._Volume; }
            set { if (value != this._Volume) { this._Volume = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _AutoOrientation;
        public bool AutoOrientation
        {
            get { return this._AutoOrientation; }
            set { if (value != this._AutoOrientation) { this._AutoOrientation = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private string _Orientation;
        public string Orientation
        {
            get { return this._Orientation; }
            set { if (value != this._Orientation) { this._Orientation = value; SmartControlHelper.OnSettingChanged(); } }
        }

        public int Language { get; set; }

        /// <summary>
        /// Remote Control
        /// </summary>
        public bool isRemoteControlOn { get; set; } = CRemoteControl.fnGetInstant().fnWebSocketIsConnect();
        /// <summary>
        /// Reads and writes CRequestLink's ip directly. Any assignment, including one made while
        /// loading settings, changes the shared link's address.
        /// </summary>
        public string remoteControlIPAddress
        {
            get { return CRequestLink.getCRequestLink().ip; }
            set
            {
                if (value != CRequestLink.getCRequestLink().ip)
                {
                    CRequestLink.getCRequestLink().ip = value;
                }
            }
        }
        /// <summary>
        /// Same pass-through for the port, which is kept as a string.
        /// </summary>
        public string remoteControlPort
        {
            get { return CRequestLink.getCRequestLink().port; }
            set
            {
                if (value != CRequestLink.getCRequestLink().port)
                {
                    CRequestLink.getCRequestLink().port = value;
                }
            }
        }
    }
}
