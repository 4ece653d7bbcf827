using System.Net.NetworkInformation;

namespace CToolClassLib.InternetDeal
{
    public static class CInternet
    {
        /// <summary>
        /// True when a network interface other than loopback or a tunnel is up and has a default
        /// gateway. No outside host is contacted.
        /// </summary>
        public static bool IsConnected()
        {
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.OperationalStatus != OperationalStatus.Up
                    || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback
                    || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                {
                    continue;
                }
                if (networkInterface.GetIPProperties().GatewayAddresses.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
