using CSDDCHelperLib.VCPCodeCmd;

namespace CSDDCHelperAPILib.VCPCodeCmd
{
    public class CGMenuStdVCPCmd
    {
        /// <summary>
        /// Each member's value is the VCP code sent over DDC/CI: the MCCS code for the MCCS controls, a code of
        /// the manufacturer's range (0xE0-0xFF, with those of CSmartControlBRISALIOExtCmd) for the others.
        /// Members naming one control share its code; a VCPDC_ member through which SmartControlHelper.GetSupport
        /// reports a page's control carries the code of that control, so the report and the page agree.
        /// </summary>
        public enum eVCPOpCode_E : byte
        {
            Reset_factory_default_ = 0x04,
            eVC_ResetAll = Reset_factory_default_,
            Clock = 0x0E,
            eVC_Clock = Clock,
            Brightness = 0x10,
            VCPDC_BackLightLevelControl = Brightness,
            Contrast = 0x12,
            VCPDC_Contrast = Contrast,
            Select_Color_Preset = CSmartControlBRISALIOExtCmd.Color.VCPOpCode,
            VCPDC_ColorTempIndex = Select_Color_Preset,
            RedVideoGain = 0x16,
            GreenVideoGain = 0x18,
            BlueVideoGain = 0x1A,
            VGAAutoAdjust = 0x1E,
            eVC_AutoSetup = VGAAutoAdjust,
            HorizontalPosition = 0x20,
            eVC_HPosition = HorizontalPosition,
            VerticalPosition = 0x30,
            eVC_VPosition = VerticalPosition,
            Phase = 0x3E,
            eVC_Phase = Phase,
            InputSource = 0x60,
            MonitorSourceInput = InputSource,
            AudioSpeakerVolume = 0x62,
            VCPDC_AmplifierVolume = AudioSpeakerVolume,
            Gamma = 0x72,
            DisplayGammaAdjustment = Gamma,
            VCPDC_OSDTranslucency = Gamma,
            AudioMute = 0x8D,
            VCPDC_AmplifierMute = AudioMute,
            eVC_ScreenRotateOrientation = 0xAA,
            eVC_ExtendLanguage = 0xCC,
            VCPSETSTANDARDVALUE_TPVPOWERMODE = 0xD6,
            VCPDC_OnOff = VCPSETSTANDARDVALUE_TPVPOWERMODE,
            VCPDC_VCPVersion = 0xDF,
            PictureFormat = (byte)CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.PictureFormat,
            Display_Format = PictureFormat,
            VCPDC_Wind1PIPSetting = PictureFormat,
            BlackLevel = 0xE1,
            VCPDC_StereoMode = BlackLevel,
            VCPDC_ResolutionNotifer = (byte)CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP.ResolutionNotifier,
            VCPGETTPVPOWERLED = 0xE3
        }
    }
}
