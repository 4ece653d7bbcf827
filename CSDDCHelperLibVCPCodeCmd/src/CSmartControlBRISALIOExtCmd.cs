/*
 * Defines the VCP op codes and the numeric value sets for reading and writing monitor controls
 * through MCCS VCP codes, all as constants and enums with no methods or state. A caller takes an
 * op code from BRISALIOExtVCPOPCode_TP or from the nested Color or SmartImage class, then sends or
 * compares a value from the matching enum after casting it. Several enums give different numbers
 * to choices with the same name, so the value set has to be chosen by the op code and not by the
 * member name.
 */
namespace CSDDCHelperLib.VCPCodeCmd
{
    public class CSmartControlBRISALIOExtCmd
    {
        /// <summary>
        /// The manufacturer's own VCP codes, from the range MCCS leaves to manufacturers (0xE0-0xFF);
        /// CGMenuStdVCPCmd.eVCPOpCode_E gives the same code to the members naming these controls.
        /// PictureFormat takes the values of PictureFormat_E, ResolutionNotifier those of ResolutionNotifier_E,
        /// PIPPBP those of the PIPPBPX2_E/PIPPBPX4_E/PBPOnly_E set that PIPPBPTypeSupport lists, SubwindowLocation
        /// the size (low byte) and location (high byte); a write to PIPPBPApply applies the PIP/PBP settings.
        /// </summary>
        public enum BRISALIOExtVCPOPCode_TP : byte
        {
            PictureFormat = 0xE0,
            ResolutionNotifier = 0xE2,
            PIPPBP = 0xE8,
            PIPPBPTypeSupport = 0xE9,
            /// <summary>
            /// A value is built as (location &lt;&lt; 8) | size: a medium sub-window
            /// (PIPPBPSize__MEDIUM, 2) at PIPPBPLoaction__DL (4) gives 0x0402, that is 1026.
            /// </summary>
            SubwindowLocation = 0xEA,
            SubwindowSwitchMainWindow = 0xEB,
            PIPPBPApply = 0xEC
        }

        /// <summary>
        /// The colour preset control (MCCS Select Color Preset); its values are those of Color_E.
        /// </summary>
        public static class Color
        {
            public const byte VCPOpCode = 0x14;
        }

        /// <summary>
        /// The SmartImage control (manufacturer's code); its values are those of the SmartImage_E sets.
        /// </summary>
        public static class SmartImage
        {
            /// <summary>
            /// 0xE4 lies in the manufacturer range but is kept outside BRISALIOExtVCPOPCode_TP, so
            /// code that walks that enum's members will not meet it.
            /// </summary>
            public const byte VCPOpCode = 0xE4;
        }

        /// <summary>
        /// The PIPPBP value of the picture-in-picture mode, the one mode with a sub-window size and location.
        /// </summary>
        public enum SubWinMode_E : int
        {
            /// <summary>
            /// The cast takes 256, which is also PIPPBPX4_E.PIPPBP__PIP, so the comparison holds
            /// whichever of the two PIP/PBP sets the monitor uses.
            /// </summary>
            PIPMode = (int)PIPPBPX2_E.PIPPBP__PIP
        }

        /// <summary>
        /// The values are not consecutive (2, 3 and 9 are absent), so a preset cannot be found by
        /// counting up from sRGB.
        /// </summary>
        public enum Color_E : int
        {
            Color__sRGB = 1,
            Color__5000K = 4,
            Color__6500K = 5,
            Color__7500K = 6,
            Color__8200K = 7,
            Color__9300K = 8,
            Color__11500K = 10,
            Color__User1 = 11
        }

        /// <summary>
        /// The values rise by 20 for each 0.2 step in the member names, from 80 up to 160.
        /// </summary>
        public enum Gamma_E : int
        {
            Gamma__1_8 = 80,
            Gamma__2_0 = 100,
            Gamma__2_2 = 120,
            Gamma__2_4 = 140,
            Gamma__2_6 = 160
        }

        /// <summary>
        /// The values run without a gap from 1 to 37, except Indonesian at 239, so a range check or
        /// loop over 1..37 will skip it.
        /// </summary>
        public enum Language_E : int
        {
            Language__TCHINESE = 1,
            Language__ENGLISH = 2,
            Language__FRENCH = 3,
            Language__GERMAN = 4,
            Language__ITALIAN = 5,
            Language__JAPANESE = 6,
            Language__KOREAN = 7,
            Language__PORTUGUESE = 8,
            Language__RUSSIAN = 9,
            Language__SPANISH = 10,
            Language__SWEDISH = 11,
            Language__TURKISH = 12,
            Language__SCHINESE = 13,
            Language__BRPORTUGUESE = 14,
            Language__ARABIC = 15,
            Language__BULGARIAN = 16,
            Language__CROATIAN = 17,
            Language__CZECH = 18,
            Language__DANISH = 19,
            Language__DUTCH = 20,
            Language__ESTONIAN = 21,
            Language__FINNISH = 22,
            Language__GREEK = 23,
            Language__HEBREW = 24,
            Language__HINDI = 25,
            Language__HUNGARIAN = 26,
            Language__LATVIAN = 27,
            Language__LITHUANIAN = 28,
            Language__NORWEGIAN = 29,
            Language__POLISH = 30,
            Language__ROMANIAN = 31,
            Language__SERBIAN = 32,
            Language__SLOVAK = 33,
            Language__SLOVENIAN = 34,
            Language__THAI = 35,
            Language__UKRAINIAN = 36,
            Language__VIETNAMESE = 37,
            Language__INDONESIAN = 239
        }

        /// <summary>
        /// HIDE and SHOW are the two ends of a 16-bit value, 0 and 0xFFFF; MaskControl (136) sits
        /// in the same enum as those two values.
        /// </summary>
        public enum MaskControl_E : int
        {
            MaskControl = 136,
            MaskControl__HIDE = 0,
            MaskControl__SHOW = 65535
        }

        /// <summary>
        /// Its two values equal PIPPBPX2_E's OFF and PBP_1, so a value read back compares the same
        /// way against either enum.
        /// </summary>
        public enum PBPOnly_E : int
        {
            PIPPBP__OFF = 0,
            PIPPBP__PBP_1 = 512
        }

        /// <summary>
        /// These input numbers differ from Source_E's numbers for inputs with the same name (HDMI1
        /// is 33 here but 17 there), so a value from one enum cannot be used in place of the other.
        /// </summary>
        public enum PIPPBPInputSource_E : int
        {
            PIPPBPInput = 0,
            PIPPBPInput__HDMI1 = 33,
            PIPPBPInput__HDMI2 = 34,
            PIPPBPInput__HDMI3 = 35,
            PIPPBPInput__DVI = 36,
            PIPPBPInput__DP1 = 47,
            PIPPBPInput__DP2 = 48,
            PIPPBPInput__VGA1 = 49,
            PIPPBPInput__VGA2 = 50
        }

        public enum PIPPBPLoaction_E : int
        {
            PIPPBPLoaction__UR = 1,
            PIPPBPLoaction__DR = 2,
            PIPPBPLoaction__UL = 3,
            PIPPBPLoaction__DL = 4
        }

        public enum PIPPBPSize_E : int
        {
            /// <summary>
            /// OFF is 0 in the size byte, so a SubwindowLocation value with a low byte of zero
            /// carries no sub-window size.
            /// </summary>
            PIPPBPSize__OFF = 0,
            PIPPBPSize__SMALL = 1,
            PIPPBPSize__MEDIUM = 2,
            PIPPBPSize__LARGE = 3
        }

        public enum PIPPBPSupportType_E : int
        {
            PIPPBPSupportType__PBPX4 = 68,
            PIPPBPSupportType__PBPX2 = 66,
            PIPPBPSupportType__PBPOnly = 2
        }

        /// <summary>
        /// Each mode other than OFF is a single bit in the high byte with a zero low byte: 256 is
        /// 0x100 and 512 is 0x200; PIPPBPX4_E adds 0x400 and 0x800.
        /// </summary>
        public enum PIPPBPX2_E : int
        {
            PIPPBP__OFF = 0,
            PIPPBP__PIP = 256,
            PIPPBP__PBP_1 = 512
        }

        public enum PIPPBPX4_E : int
        {
            PIPPBP__OFF = 0,
            PIPPBP__PIP = 256,
            PIPPBP__PBP_1 = 512,
            PIPPBP__PBP_2 = 1024,
            PIPPBP__PBP_3 = 2048
        }

        /// <summary>
        /// The first four formats are single bits (1, 2, 4, 8), while the Movie formats 33 and 34
        /// are 0x21 and 0x22, so these are plain values and not flags to combine.
        /// </summary>
        public enum PictureFormat_E : int
        {
            PictureFormat__1_1 = 1,
            PictureFormat__4_3 = 2,
            PictureFormat__16_9 = 4,
            PictureFormat__Wide = 8,
            PictureFormat__Movie1 = 33,
            PictureFormat__Movie2 = 34
        }

        public enum PowerLED_E : int
        {
            PowerLED__STEP0 = 0,
            PowerLED__STEP1 = 1,
            PowerLED__STEP2 = 2,
            PowerLED__STEP3 = 3,
            PowerLED__STEP4 = 4
        }

        /// <summary>
        /// 2 and 3 are absent from this set.
        /// </summary>
        public enum PowerMode_E : int
        {
            PowerMode__On = 1,
            PowerMode__OffWithRecovery = 4,
            PowerMode__Off = 5
        }

        public enum ResolutionNotifier_E : int
        {
            ResolutionNotifier__Off = 0,
            ResolutionNotifier__On = 2
        }

        /// <summary>
        /// The three SmartImage sets overlap: 1 is Office here, FPS in E2 and Internet in E3, and 5
        /// is Game1 in E2, so a value can only be named once the set in use is known.
        /// </summary>
        public enum SmartImage_E1 : int
        {
            SmartImage__Off = 0,
            SmartImage__Office = 1,
            SmartImage__Photo = 2,
            SmartImage__Movie = 3,
            SmartImage__Game = 5,
            SmartImage__Economy = 8,
            SmartImage__LowBlueMode = 11,
            SmartImage__EasyRead = 14,
            SmartImage__SmartUniformity = 31
        }

        public enum SmartImage_E2 : int
        {
            SmartImage__Off = 0,
            SmartImage__FPS = 1,
            SmartImage__Game2 = 4,
            SmartImage__Game1 = 5,
            SmartImage__Racing = 6,
            SmartImage__RTS = 7,
            SmartImage__LowBlueMode = 11,
            SmartImage__EasyRead = 14,
            SmartImage__SmartUniformity = 31
        }

        public enum SmartImage_E3 : int
        {
            SmartImage__Standard = 0,
            SmartImage__Internet = 1,
            SmartImage__Game = 5,
            SmartImage__LowBlueMode = 11,
            SmartImage__EasyRead = 14,
            SmartImage__SmartUniformity = 31
        }

        /// <summary>
        /// Source_Nothing is 0, and no input uses that value.
        /// </summary>
        public enum Source_E : int
        {
            Source_Nothing = 0,
            Source__VGA1 = 1,
            Source__DSub = 2,
            Source__DVI = 3,
            Source__DisplayPort1 = 15,
            Source__DisplayPort2 = 16,
            Source__DigitalHDMI1 = 17,
            Source__DigitalHDMI2 = 18,
            Source__DigitalHDMI3 = 19
        }
    }
}
