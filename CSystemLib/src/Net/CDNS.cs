/*
 * Turns a host name or IP literal into an address string and returns an empty string on any
 * failure.
 */
using System;

namespace CSystemLib.Net
{
    class CDNS
    {
        public static string HostnameToip(string hostname)
        {
            try
            {
                System.Net.IPAddress address;
                // IP literals come back in normalized form with no DNS lookup.
                if (System.Net.IPAddress.TryParse(hostname, out address))
                {
                    return address.ToString();
                }
                else
                {
                    // Only the first resolved address is used; an empty list throws and so yields
                    // "".
                    return System.Net.Dns.GetHostEntry(hostname).AddressList[0].ToString();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
