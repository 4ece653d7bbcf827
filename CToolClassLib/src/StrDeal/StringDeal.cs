using System;
using System.Collections.Generic;
using System.Text;

namespace CToolClassLib.StrDeal
{
    public static class StringDeal
    {
        /// <summary>
        /// The part after the first sDiv: ("PicFormatrButton__16_9", "__") gives "16_9"; a string
        /// without sDiv comes back whole.
        /// </summary>
        public static string ControlValueAfterStrDiv(string sValue, string sDiv)
        {
            int iIndex = sValue.IndexOf(sDiv, StringComparison.Ordinal);
            return iIndex < 0 ? sValue : sValue.Substring(iIndex + sDiv.Length);
        }

        /// <summary>
        /// The entry of one VCP code in the vcp(...) list of an MCCS capability string. sVCPKey is
        /// the code as two upper-case hex digits and "(": in "vcp(10 12 14(01 05 08 0B) 60(0F 11))"
        /// the key "14(" gives "14(01 05 08 0B)". "" when the code is absent or has no value list.
        /// </summary>
        public static string CapabilitesStringGetVCPString(string sCapabilites, string sVCPKey)
        {
            if (string.IsNullOrEmpty(sCapabilites)) return string.Empty;
            int iVcpStart = sCapabilites.IndexOf("vcp(", StringComparison.OrdinalIgnoreCase);
            int iIndex = iVcpStart < 0 ? 0 : iVcpStart + 4;
            while ((iIndex = sCapabilites.IndexOf(sVCPKey, iIndex, StringComparison.Ordinal)) >= 0)
            {
                // A code starts the list or follows a space or a "(": "14(" inside "A14(" is no code.
                if (iIndex == 0 || sCapabilites[iIndex - 1] == ' ' || sCapabilites[iIndex - 1] == '(')
                {
                    int iDepth = 0;
                    for (int i = iIndex + sVCPKey.Length - 1; i < sCapabilites.Length; i++)
                    {
                        if (sCapabilites[i] == '(') iDepth++;
                        if (sCapabilites[i] == ')' && --iDepth == 0)
                        {
                            return sCapabilites.Substring(iIndex, i - iIndex + 1);
                        }
                    }
                    return sCapabilites.Substring(iIndex);
                }
                iIndex++;
            }
            return string.Empty;
        }

        /// <summary>
        /// The values of a capability entry such as "14(01 05 08 0B)", each as two upper-case hex
        /// digits. The code's own two digits are no value, and values written without spaces, as
        /// in "14(01050B)", are taken two digits at a time.
        /// </summary>
        public static List<string> CapabilitesVCPValues(string sVCPString)
        {
            List<string> listValue = new List<string>();
            string sValues = sVCPString.Substring(2).Replace("(", " ").Replace(")", " ");
            foreach (string sValue in sValues.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                for (int i = 0; i + 1 < sValue.Length; i += 2)
                {
                    listValue.Add(sValue.Substring(i, 2).ToUpperInvariant());
                }
            }
            return listValue;
        }

        /// <summary>
        /// Index of the n-th sSeparator counted from the end, -1 when there are fewer.
        /// </summary>
        private static int CountBackTheNC(string sValue, string sSeparator, int n)
        {
            int iIndex = sValue.Length;
            for (int i = 0; i < n; i++)
            {
                if (iIndex == 0) return -1;
                iIndex = sValue.LastIndexOf(sSeparator, iIndex - 1, StringComparison.Ordinal);
                if (iIndex < 0) return -1;
            }
            return iIndex;
        }

        /// <summary>
        /// The part before the n-th sSeparator from the end: ("Color_E", "_", 1) gives "Color"; the whole
        /// string when there are fewer.
        /// </summary>
        public static string BeforCountBackTheNCWithoutC(string sValue, string sSeparator, int n)
        {
            int iIndex = CountBackTheNC(sValue, sSeparator, n);
            return iIndex < 0 ? sValue : sValue.Substring(0, iIndex);
        }

        /// <summary>
        /// The part after the n-th sSeparator from the end: ("SmartImage_E1", "_", 1) gives "E1"; the whole
        /// string when there are fewer.
        /// </summary>
        public static string AfterCountBackTheNCNoSelf(string sValue, string sSeparator, int n)
        {
            int iIndex = CountBackTheNC(sValue, sSeparator, n);
            return iIndex < 0 ? sValue : sValue.Substring(iIndex + sSeparator.Length);
        }

        /// <summary>
        /// Hex text to bytes, two characters a byte: "0110" gives {0x01, 0x10}.
        /// </summary>
        public static byte[] stringToabByte(string sHex)
        {
            byte[] abByte = new byte[sHex.Length / 2];
            for (int i = 0; i < abByte.Length; i++)
            {
                abByte[i] = Convert.ToByte(sHex.Substring(2 * i, 2), 16);
            }
            return abByte;
        }

        /// <summary>
        /// Bytes to upper-case hex text, two characters a byte.
        /// </summary>
        public static string byteToString(byte[] abByte)
        {
            return BitConverter.ToString(abByte).Replace("-", string.Empty);
        }

        /// <summary>
        /// A firmware version as its digits only ("V1.01" gives "101"), ready for Convert.ToInt32;
        /// "" for null.
        /// </summary>
        public static string getVersionFormat(string sVersion)
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (char c in sVersion ?? string.Empty)
            {
                if (c >= '0' && c <= '9') stringBuilder.Append(c);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Compares two digit strings as numbers of any length: below 0, 0 or above 0.
        /// </summary>
        private static int CompareDigits(string sA, string sB)
        {
            sA = sA.TrimStart('0');
            sB = sB.TrimStart('0');
            if (sA.Length != sB.Length) return sA.Length - sB.Length;
            return string.CompareOrdinal(sA, sB);
        }

        /// <summary>
        /// True when the firmware version sNewVersion is above sOldVersion, both read by
        /// getVersionFormat ("102" against "101").
        /// </summary>
        public static bool fnbVersionCompare(string sNewVersion, string sOldVersion)
        {
            return CompareDigits(getVersionFormat(sNewVersion), getVersionFormat(sOldVersion)) > 0;
        }

        /// <summary>
        /// True when the dotted version sNewVersion is above sCurVersion, part by part from the
        /// left ("1.0.0.10" is above "1.0.0.9"; a missing part counts as 0); true means take the
        /// update.
        /// </summary>
        public static bool CompareVersion(string sNewVersion, string sCurVersion)
        {
            string[] asNew = sNewVersion.Split('.');
            string[] asCur = sCurVersion.Split('.');
            for (int i = 0; i < Math.Max(asNew.Length, asCur.Length); i++)
            {
                int iCompare = CompareDigits(i < asNew.Length ? getVersionFormat(asNew[i]) : string.Empty,
                                             i < asCur.Length ? getVersionFormat(asCur[i]) : string.Empty);
                if (iCompare != 0) return iCompare > 0;
            }
            return false;
        }
    }
}
