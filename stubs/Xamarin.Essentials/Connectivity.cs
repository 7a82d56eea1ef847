// Stand-in for Xamarin.Essentials Connectivity: this machine's network interfaces say whether it is on a network.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        static Connectivity()
        {
            NetworkChange.NetworkAvailabilityChanged += (sender, e) =>
                ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(NetworkAccess, ConnectionProfiles));
        }

        /// <summary>
        /// Any interface up other than loopback counts as the way out.
        /// </summary>
        public static NetworkAccess NetworkAccess => NetworkInterface.GetIsNetworkAvailable() ? NetworkAccess.Internet : NetworkAccess.None;

        private static IEnumerable<ConnectionProfile> ConnectionProfiles => NetworkInterface.GetAllNetworkInterfaces()
            .Where(networkInterface => networkInterface.OperationalStatus == OperationalStatus.Up)
            .Select(networkInterface => networkInterface.NetworkInterfaceType switch
            {
                NetworkInterfaceType.Ethernet => ConnectionProfile.Ethernet,
                NetworkInterfaceType.Wireless80211 => ConnectionProfile.WiFi,
                _ => ConnectionProfile.Unknown
            })
            .Distinct()
            .ToArray();

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public NetworkAccess NetworkAccess { get; }

        public IEnumerable<ConnectionProfile> ConnectionProfiles { get; }

        public ConnectivityChangedEventArgs(NetworkAccess access, IEnumerable<ConnectionProfile> connectionProfiles)
        {
            NetworkAccess = access;
            ConnectionProfiles = connectionProfiles;
        }
    }

    /// <summary>
    /// Essentials also has Unknown, Local and ConstrainedInternet, so a machine that has only local
    /// network access still reports Internet in this stub.
    /// </summary>
    public enum NetworkAccess
    {
        None,
        Internet
    }

    public enum ConnectionProfile
    {
        Unknown,
        Ethernet,
        WiFi
    }
}
