// Stand-in for Microsoft.Maui.Essentials' DeviceInfo and Connectivity: this machine plays the
// device. Its manufacturer is the setting ANDROID_BUILD_MANUFACTURER (the same one as Android's
// Build.Manufacturer); the network is up while an interface of this machine (loopback included,
// where the backend stand-in listens) is up.
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace Microsoft.Maui.Devices
{
    public interface IDeviceInfo
    {
        string Manufacturer { get; }
        string Model { get; }
        string Platform { get; }
        string VersionString { get; }
    }

    public static class DeviceInfo
    {
        public static IDeviceInfo Current { get; } = new ThisMachine();

        private sealed class ThisMachine : IDeviceInfo
        {
            public string Manufacturer => Environment.GetEnvironmentVariable("ANDROID_BUILD_MANUFACTURER") ?? "unknown";
            public string Model => Environment.MachineName;
            public string Platform => RuntimeInformation.OSDescription;
            public string VersionString => Environment.OSVersion.VersionString;
        }
    }
}

namespace Microsoft.Maui.Networking
{
    public enum NetworkAccess
    {
        None,
        Internet
    }

    public interface IConnectivity
    {
        NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        public static IConnectivity Current { get; } = new ThisMachine();

        private sealed class ThisMachine : IConnectivity
        {
            public NetworkAccess NetworkAccess =>
                NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus is OperationalStatus.Up or OperationalStatus.Unknown)
                    ? NetworkAccess.Internet
                    : NetworkAccess.None;
        }
    }
}
