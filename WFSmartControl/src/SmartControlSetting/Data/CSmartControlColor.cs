/*
 * Holds color settings. The six int properties notify SmartControlHelper only when their value
 * actually changes. SmartImage is a public field and the game-sync members are auto-properties, so
 * changing those raises no notification.
 */
using System;
using WFSmartControl.Services;

namespace WFSmartControl.SmartControlSetting.Data
{
    [Serializable]
    public class CSmartControlColor
    {
        private int _ColorTemplate;
        public int ColorTemplate
        {
            get { return this._ColorTemplate; }
            set { if (value != this._ColorTemplate) { this._ColorTemplate = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private int _Red;
        public int Red
        {
            get { return this._Red; }
            set { if (value != this._Red) { this._Red = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private int _Green;
        public int Green
        {
            get { return this._Green; }
            set { if (value != this._Green) { this._Green = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private int _Blue;
        public int Blue
        {
            get { return this._Blue; }
            set { if (value != this._Blue) { this._Blue = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private int _BlackLevel;
        public int BlackLevel
        {
            get { return this._BlackLevel; }
            set { if (value != this._BlackLevel) { this._BlackLevel = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private int _Gamma;
        public int Gamma
        {
            get { return this._Gamma; }
            set { if (value != this._Gamma) { this._Gamma = value; SmartControlHelper.OnSettingChanged(); } }
        }

        /// <summary>
        /// Public field rather than property: writes skip both the change check and the
        /// notification.
        /// </summary>
        public int SmartImage ;

        public bool GameSyncIsOpen { get; set; }
        /// <summary>
        /// Plain string auto-property; any content is accepted without a notification.
        /// </summary>
        public string GameSyncAppListJson { get; set; }
    }
}
