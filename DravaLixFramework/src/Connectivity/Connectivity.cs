using DravaLix.Framework.Abstractions.Connectivity;
using Xamarin.Essentials;

namespace DravaLix.Framework.Connectivity
{
    /// <summary>
    /// Implements IConnectivity interface on Xamarin.Essentials: connected means internet access.
    /// </summary>
    /// <seealso cref="IConnectivity" />
    public class Connectivity : IConnectivity
    {
        /// <inheritdoc cref="IConnectivity.IsConnected"/>
        public bool IsConnected => Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet;
    }
}
