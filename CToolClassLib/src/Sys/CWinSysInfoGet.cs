using System.Net.NetworkInformation;

namespace CToolClassLib.Sys
{
    public static class CWinSysInfoGet
    {
        /// <summary>
        /// The MAC address of this machine's first network adapter that is up (any adapter with an
        /// address when none is up), as 12 upper-case hex digits; "" when there is none.
        /// </summary>
        public static string GetMacAddress()
        {
            string sMacAddress = string.Empty;
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                string sAddress = networkInterface.GetPhysicalAddress().ToString();
                if (string.IsNullOrEmpty(sAddress))
                {
                    continue;
                }
                if (networkInterface.OperationalStatus == OperationalStatus.Up)
                {
                    return sAddress;
                }
                if (sMacAddress.Length == 0)
                {
                    sMacAddress = sAddress;
                }
            }
            return sMacAddress;
        }
    }
}
