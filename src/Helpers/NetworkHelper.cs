/*
 * True when some network connection is up; says nothing about reaching the API.
 */
using System.Net.NetworkInformation;

namespace SoldaVo.Helpers
{
    public static class NetworkHelper
    {
        public static bool IsOnline()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
