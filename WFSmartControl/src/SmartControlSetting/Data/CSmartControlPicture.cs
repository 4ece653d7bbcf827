/*
 * Holds picture settings. Its properties notify SmartControlHelper only when a value really
 * changes. Source and the PIPPBP values are public fields, so assigning them never raises a
 * notification.
 */
using System;
using WFSmartControl.Services;

namespace WFSmartControl.SmartControlSetting.Data
{
    [Serializable]
    public class CSmartControlPicture
    {
        private int _PictureFormat;
        public int PictureFormat
        {
            get { return this._PictureFormat; }
            set { if (value != this._PictureFormat) { this._PictureFormat = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private int _Brightness;
        public int Brightness
        {
            get { return this._Brightness; }
            set { if (value != this._Brightness) { this._Brightness = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private int _Contrast;
        public int Contrast
        {
            get { return this._Contrast; }
            set { if (value != this._Contrast) { this._Contrast = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _ResolutionNotifier;
        public bool ResolutionNotifier
        {
            get { return this._ResolutionNotifier; }
            set { if (value != this._ResolutionNotifier) { this._ResolutionNotifier = value; SmartControlHelper.OnSettingChanged(); } }
        }

        /// <summary>
        /// String compared by value, so setting the same resolution text again is silent.
        /// </summary>
        private string _Resolution;
        public string Resolution
        {
            get { return this._Resolution; }
            set { if (value != this._Resolution) { this._Resolution = value; SmartControlHelper.OnSettingChanged(); } }
        }

        /// <summary>
        /// Public field with no change check and no notification, like the PIPPBP fields below.
        /// </summary>
        public int Source; 

        public int PIPPBPSource;

        public int PIPPBP;

        public int PIPPBPSize;

        public int PIPPBPLocation;

    }
}
