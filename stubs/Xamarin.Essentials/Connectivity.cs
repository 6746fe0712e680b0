// Stand-in for Xamarin.Essentials.Connectivity: network access of this machine, from its network interfaces.
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess
        {
            get
            {
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    return NetworkAccess.None;
                }

                bool external = NetworkInterface.GetAllNetworkInterfaces()
                    .Any(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
                // Any non-loopback interface that is up counts as Internet; ConstrainedInternet is
                // never returned here.
                return external ? NetworkAccess.Internet : NetworkAccess.Local;
            }
        }
    }

    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }
}
