// Stand-in for Xamarin.Essentials DeviceInfo: the platform is this machine's operating system.
using System;
using System.Runtime.InteropServices;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        /// <summary>
        /// Holds the whole OS description text, so it never equals DevicePlatform.iOS, unlike
        /// Essentials, which reports a fixed platform name.
        /// </summary>
        public static DevicePlatform Platform { get; } = new DevicePlatform(RuntimeInformation.OSDescription);
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string devicePlatform;

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        internal DevicePlatform(string devicePlatform)
        {
            this.devicePlatform = devicePlatform;
        }

        public bool Equals(DevicePlatform other) => devicePlatform == other.devicePlatform;

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => devicePlatform?.GetHashCode() ?? 0;

        public override string ToString() => devicePlatform;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }
}
