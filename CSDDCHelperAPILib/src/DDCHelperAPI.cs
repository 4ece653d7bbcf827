using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;

namespace CSDDCHelperAPILib
{
    /// <summary>
    /// A monitor's EDID as text.
    /// </summary>
    public struct stMonitorEDIDInfo_T
    {
        public string sMonitorName;
        /// <summary>
        /// The three-letter manufacturer ID.
        /// </summary>
        public string sManufacturer;
        /// <summary>
        /// Manufacturer ID and product code, e.g. "SIM2701".
        /// </summary>
        public string PlugAndPlayID;
        public string sSerialNumber;
        /// <summary>
        /// "Week&lt;week&gt;-&lt;year&gt;", as CDeviceBody parses it.
        /// </summary>
        public string sManufacturerDate;
        /// <summary>
        /// EDID version and revision, e.g. "1.3".
        /// </summary>
        public string sVersion;
        public string ScreenSize;
        public string DisplayGamma;
        public string RedChromaticity;
        public string GreenChromaticity;
        public string BlueChromaticity;
        public string WhitePoint;
        /// <summary>
        /// The preferred timing, e.g. "2560x1440@60Hz".
        /// </summary>
        public string TimingRecommandation;
        public string DisplayTypeAndSignal;
        /// <summary>
        /// The EDID's unspecified text.
        /// </summary>
        public string Description;
    }

    public struct stMonitorCapPackage_T
    {
        /// <summary>
        /// The MCCS capability string, e.g. "(prot(monitor)type(lcd)vcp(10 12 14(05 0B))mccs_ver(2.2))".
        /// </summary>
        public string strCapabilites;
    }

    /// <summary>
    /// DDC/CI with the monitors. A host message goes to the display's address 0x6E as source 0x51, length
    /// 0x80|n, n data bytes and the XOR checksum of every byte from the address 0x6E on; the display answers
    /// from 0x6F with source 0x6E, length, data and a checksum started from the virtual host address 0x50.
    /// The device library only moves the bytes; one exchange at a time holds the bus.
    /// </summary>
    public class DDCHelperAPI
    {
        private const string DEVICE_LIB = "DDCDevice";
        private const byte DISPLAY_ADDR = 0x6E;
        private const byte HOST_ADDR = 0x51;
        private const byte VIRTUAL_HOST_ADDR = 0x50;

        /// <summary>
        /// Display name ("1-&lt;monitor name&gt;") to Windows device name (\\.\DISPLAYn).
        /// </summary>
        public static Dictionary<string, string> dicDisplayAndDeviceName = new Dictionary<string, string>();
        public static stMonitorCapPackage_T stMonitorCapPackage_t = new stMonitorCapPackage_T();
        public static stMonitorEDIDInfo_T stMonitorEDIDInfo_t = new stMonitorEDIDInfo_T();

        /// <summary>
        /// Device names by display index.
        /// </summary>
        private static List<string> aDeviceName = new List<string>();
        private static readonly object oBusLock = new object();

        /// <summary>
        /// 0 and the device name of display iIndex, -1 past the last display.
        /// </summary>
        [DllImport(DEVICE_LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern int DDCDevEnumDisplay(int iIndex, StringBuilder sDeviceName, int iSize);

        /// <summary>
        /// The number of EDID bytes read, -1 on failure.
        /// </summary>
        [DllImport(DEVICE_LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern int DDCDevReadEDID(string sDeviceName, byte[] abEDID, int iSize);

        /// <summary>
        /// Writes bytes to a bus address of the display; 0 when the display takes them.
        /// </summary>
        [DllImport(DEVICE_LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern int DDCDevWrite(string sDeviceName, int iAddress, byte[] abData, int iLength);

        /// <summary>
        /// Reads bytes from a bus address of the display; 0 when the display answers.
        /// </summary>
        [DllImport(DEVICE_LIB, CallingConvention = CallingConvention.Cdecl)]
        private static extern int DDCDevRead(string sDeviceName, int iAddress, byte[] abData, int iLength);

        /// <summary>
        /// Opens the channel: lists the displays the device library reaches.
        /// </summary>
        public static void DDCCIHelperIni_CS()
        {
            List<string> aName = new List<string>();
            StringBuilder sbDevice = new StringBuilder(64);
            while (DDCDevEnumDisplay(aName.Count, sbDevice, sbDevice.Capacity) == 0)
            {
                aName.Add(sbDevice.ToString());
            }
            aDeviceName = aName;
        }

        /// <summary>
        /// Lists the displays as "&lt;n&gt;-&lt;monitor name&gt;" and returns the index of sCurDisplayName, which
        /// becomes the first display when it is no longer there.
        /// </summary>
        public static int EnumDisplayIDIni_CS(ref List<string> aListDisplayName, ref string sCurDisplayName)
        {
            DDCCIHelperIni_CS();
            List<string> aName = new List<string>();
            Dictionary<string, string> dicName = new Dictionary<string, string>();
            foreach (string sDevice in aDeviceName)
            {
                string sName = (aName.Count + 1) + "-" + ReadEDIDInfo(sDevice).sMonitorName;
                aName.Add(sName);
                dicName[sName] = sDevice;
            }
            dicDisplayAndDeviceName = dicName;
            aListDisplayName = aName;
            if (!aName.Contains(sCurDisplayName))
            {
                sCurDisplayName = aName.Count > 0 ? aName[0] : string.Empty;
            }
            return Math.Max(aName.IndexOf(sCurDisplayName), 0);
        }

        /// <summary>
        /// True when the display answers a Get VCP request.
        /// </summary>
        public static bool DDCSupportJudge_CS(int iDisplayIndex)
        {
            return GetVCPReply(iDisplayIndex, (byte)eVCPOpCode_E.VCPDC_VCPVersion) != null;
        }

        /// <summary>
        /// Reads the display's EDID into stMonitorEDIDInfo_t; 0 on success. The two sizes are those of the
        /// native API's serial number and name buffers, which managed strings do not need.
        /// </summary>
        public static int MonitorGetFactorySN_CS(int iDisplayIndex, int iSerialNumberSize, int iMonitorNameSize)
        {
            stMonitorEDIDInfo_t = ReadEDIDInfo(DeviceName(iDisplayIndex));
            return stMonitorEDIDInfo_t.sVersion == null ? -1 : 0;
        }

        /// <summary>
        /// Reads the capability string with Capabilities requests (F3, offset) into stMonitorCapPackage_t; each
        /// reply (E3, offset, up to 32 bytes) carries the fragment at that offset, and an empty one ends it.
        /// </summary>
        public static bool EnumMonitorCapabilitesStr_CS(int iDisplayIndex)
        {
            stMonitorCapPackage_t.strCapabilites = string.Empty;
            StringBuilder sbCapabilites = new StringBuilder();
            for (int iOffset = 0; ; )
            {
                byte[] abReply = DDCCIExchange(iDisplayIndex, new byte[] { 0xF3, (byte)(iOffset >> 8), (byte)iOffset }, 3, 35);
                if (abReply == null || abReply.Length < 3 || abReply[0] != 0xE3 || (abReply[1] << 8 | abReply[2]) != iOffset)
                {
                    return false;
                }
                if (abReply.Length == 3)
                {
                    break;
                }
                sbCapabilites.Append(Encoding.ASCII.GetString(abReply, 3, abReply.Length - 3));
                iOffset += abReply.Length - 3;
            }
            stMonitorCapPackage_t.strCapabilites = sbCapabilites.ToString().TrimEnd('\0');
            return true;
        }

        /// <summary>
        /// True when the code is listed in the vcp(...) part of the capability string.
        /// </summary>
        public static bool judgeMornitorSupportOneCapabilites(byte ucVCPCode)
        {
            string sCap = stMonitorCapPackage_t.strCapabilites;
            int i = string.IsNullOrEmpty(sCap) ? -1 : sCap.IndexOf("vcp(");
            if (i < 0)
            {
                return false;
            }
            // Codes stand at depth 0 inside vcp(...); a code's value list is in parentheses after it.
            int iDepth = 0;
            string sToken = string.Empty;
            for (i += 4; i < sCap.Length && iDepth >= 0; i++)
            {
                char c = sCap[i];
                if (c == '(') iDepth++;
                else if (c == ')') iDepth--;
                if (iDepth == 0 && Uri.IsHexDigit(c))
                {
                    sToken += c;
                    continue;
                }
                if (sToken.Length == 2 && Convert.ToByte(sToken, 16) == ucVCPCode)
                {
                    return true;
                }
                sToken = string.Empty;
            }
            return false;
        }

        /// <summary>
        /// True when the value is in sSupport, a code with its value list ("14(01 05 0B)"); with no list the
        /// value is looked up as a code of the capability string.
        /// </summary>
        public static bool judgeMornitorSupportOneCapabilites(byte ucValue, string sSupport)
        {
            if (sSupport == null)
            {
                return judgeMornitorSupportOneCapabilites(ucValue);
            }
            string[] asValue = sSupport.Split(')')[0].Split(new[] { ' ', '(' }, StringSplitOptions.RemoveEmptyEntries);
            return Array.IndexOf(asValue, ucValue.ToString("X2"), 1) > 0;
        }

        /// <summary>
        /// Get VCP: returns the current value and sets iMaxValue to the maximum; 0 and 0 when the display does
        /// not answer or does not support the code.
        /// </summary>
        public static int getStandardDDCCIValue_CS(int iDisplayIndex, eVCPOpCode_E eVCPCode, ref int iMaxValue)
        {
            byte[] abReply = GetVCPReply(iDisplayIndex, (byte)eVCPCode);
            if (abReply == null || abReply[1] != 0x00)
            {
                iMaxValue = 0;
                return 0;
            }
            iMaxValue = abReply[4] << 8 | abReply[5];
            return abReply[6] << 8 | abReply[7];
        }

        /// <summary>
        /// Set VCP (03, code, value high, value low); 0 when the display took the message.
        /// </summary>
        public static int setStandardDDCCIValue_CS(int iDisplayIndex, eVCPOpCode_E eVCPCode, int iValue)
        {
            lock (oBusLock)
            {
                return DDCCIWrite(iDisplayIndex, new byte[] { 0x03, (byte)eVCPCode, (byte)(iValue >> 8), (byte)iValue }, 4) ? 0 : -1;
            }
        }

        /// <summary>
        /// Sends a message (opcode and arguments) as the command window holds it; 0 when the display took it.
        /// </summary>
        public static int setExternDDCCIValue_CS(int iDisplayIndex, byte[] abData, int iLength)
        {
            lock (oBusLock)
            {
                return DDCCIWrite(iDisplayIndex, abData, iLength) ? 0 : -1;
            }
        }

        /// <summary>
        /// Sends a message and reads a reply of up to iRecvLength data bytes into abRecv; returns their count,
        /// 0 when no well-formed reply came.
        /// </summary>
        public static int getExternDDCCIValue_CS(int iDisplayIndex, byte[] abSend, int iSendLength, byte[] abRecv, int iRecvLength)
        {
            byte[] abReply = DDCCIExchange(iDisplayIndex, abSend, iSendLength, iRecvLength);
            if (abReply == null)
            {
                return 0;
            }
            abReply.CopyTo(abRecv, 0);
            return abReply.Length;
        }

        /// <summary>
        /// The Get VCP reply (02, result, code, type, max high, max low, current high, current low) to code, or
        /// null when none came.
        /// </summary>
        private static byte[] GetVCPReply(int iDisplayIndex, byte ucVCPCode)
        {
            byte[] abReply = DDCCIExchange(iDisplayIndex, new byte[] { 0x01, ucVCPCode }, 2, 8);
            if (abReply == null || abReply.Length != 8 || abReply[0] != 0x02 || abReply[2] != ucVCPCode)
            {
                return null;
            }
            return abReply;
        }

        private static byte[] DDCCIExchange(int iDisplayIndex, byte[] abData, int iLength, int iReplyLength)
        {
            lock (oBusLock)
            {
                return DDCCIWrite(iDisplayIndex, abData, iLength) ? DDCCIRead(iDisplayIndex, iReplyLength) : null;
            }
        }

        /// <summary>
        /// Frames and writes a message, then waits the 50 ms a display may take to answer or to take the next one.
        /// </summary>
        private static bool DDCCIWrite(int iDisplayIndex, byte[] abData, int iLength)
        {
            byte[] abFrame = new byte[iLength + 3];
            abFrame[0] = HOST_ADDR;
            abFrame[1] = (byte)(0x80 | iLength);
            Array.Copy(abData, 0, abFrame, 2, iLength);
            abFrame[iLength + 2] = Checksum(DISPLAY_ADDR, abFrame, iLength + 2);
            if (DDCDevWrite(DeviceName(iDisplayIndex), DISPLAY_ADDR, abFrame, abFrame.Length) != 0)
            {
                return false;
            }
            Thread.Sleep(50);
            return true;
        }

        /// <summary>
        /// Reads a reply of up to iLength data bytes and returns its data; null when the frame is not the
        /// display's (source, length flag, length, checksum).
        /// </summary>
        private static byte[] DDCCIRead(int iDisplayIndex, int iLength)
        {
            byte[] abFrame = new byte[iLength + 3];
            if (DDCDevRead(DeviceName(iDisplayIndex), DISPLAY_ADDR | 1, abFrame, abFrame.Length) != 0)
            {
                return null;
            }
            int iDataLength = abFrame[1] & 0x7F;
            if (abFrame[0] != DISPLAY_ADDR || (abFrame[1] & 0x80) == 0 || iDataLength > iLength
                || abFrame[iDataLength + 2] != Checksum(VIRTUAL_HOST_ADDR, abFrame, iDataLength + 2))
            {
                return null;
            }
            byte[] abData = new byte[iDataLength];
            Array.Copy(abFrame, 2, abData, 0, iDataLength);
            return abData;
        }

        private static byte Checksum(byte ucFirst, byte[] abFrame, int iLength)
        {
            for (int i = 0; i < iLength; i++)
            {
                ucFirst ^= abFrame[i];
            }
            return ucFirst;
        }

        private static string DeviceName(int iDisplayIndex)
        {
            List<string> aName = aDeviceName;
            return iDisplayIndex >= 0 && iDisplayIndex < aName.Count ? aName[iDisplayIndex] : null;
        }

        /// <summary>
        /// Parses the 128-byte EDID base block; every field stays null when it cannot be read.
        /// </summary>
        private static stMonitorEDIDInfo_T ReadEDIDInfo(string sDevice)
        {
            stMonitorEDIDInfo_T st = new stMonitorEDIDInfo_T();
            byte[] e = new byte[128];
            if (DDCDevReadEDID(sDevice, e, e.Length) != e.Length)
            {
                return st;
            }
            int iID = e[8] << 8 | e[9];
            st.sManufacturer = new string(new[] { (char)('@' + (iID >> 10 & 31)), (char)('@' + (iID >> 5 & 31)), (char)('@' + (iID & 31)) });
            st.PlugAndPlayID = st.sManufacturer + (e[11] << 8 | e[10]).ToString("X4");
            st.sSerialNumber = BitConverter.ToUInt32(e, 12).ToString();
            st.sManufacturerDate = "Week" + e[16] + "-" + (1990 + e[17]);
            st.sVersion = e[18] + "." + e[19];
            bool bDigital = (e[20] & 0x80) != 0;
            string[] asType = bDigital
                ? new[] { "RGB 4:4:4", "RGB 4:4:4 + YCrCb 4:4:4", "RGB 4:4:4 + YCrCb 4:2:2", "RGB 4:4:4 + YCrCb 4:4:4 + YCrCb 4:2:2" }
                : new[] { "Monochrome", "RGB color", "Non-RGB color", "Undefined" };
            st.DisplayTypeAndSignal = (bDigital ? "Digital, " : "Analog, ") + asType[e[24] >> 3 & 3];
            st.ScreenSize = e[21] + " x " + e[22] + " cm";
            st.DisplayGamma = ((e[23] + 100) / 100.0).ToString("0.00");
            st.RedChromaticity = Chromaticity(e[27], e[28], e[25] >> 4);
            st.GreenChromaticity = Chromaticity(e[29], e[30], e[25]);
            st.BlueChromaticity = Chromaticity(e[31], e[32], e[26] >> 4);
            st.WhitePoint = Chromaticity(e[33], e[34], e[26]);
            // Four 18-byte descriptors: a detailed timing (pixel clock not 0, the first is the preferred one)
            // or a text: FC monitor name, FF serial number, FE unspecified text.
            for (int d = 54; d < 126; d += 18)
            {
                if (e[d] != 0 || e[d + 1] != 0)
                {
                    int iHActive = e[d + 2] | (e[d + 4] >> 4) << 8, iHBlank = e[d + 3] | (e[d + 4] & 15) << 8;
                    int iVActive = e[d + 5] | (e[d + 7] >> 4) << 8, iVBlank = e[d + 6] | (e[d + 7] & 15) << 8;
                    double dRefresh = (e[d] | e[d + 1] << 8) * 10000.0 / ((iHActive + iHBlank) * (iVActive + iVBlank));
                    st.TimingRecommandation = st.TimingRecommandation ?? iHActive + "x" + iVActive + "@" + Math.Round(dRefresh) + "Hz";
                    continue;
                }
                string sText = Encoding.ASCII.GetString(e, d + 5, 13).Split('\n')[0].TrimEnd();
                switch (e[d + 3])
                {
                    case 0xFC: st.sMonitorName = sText; break;
                    case 0xFF: st.sSerialNumber = sText; break;
                    case 0xFE: st.Description = sText; break;
                }
            }
            return st;
        }

        /// <summary>
        /// A chromaticity's 10-bit x and y: high 8 bits, and the low 2 bits of each in bits 3-2 and 1-0 of iLow.
        /// </summary>
        private static string Chromaticity(byte ucX, byte ucY, int iLow)
        {
            return "x=" + ((ucX << 2 | iLow >> 2 & 3) / 1024.0).ToString("0.000") + " y=" + ((ucY << 2 | iLow & 3) / 1024.0).ToString("0.000");
        }
    }
}
