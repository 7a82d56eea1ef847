/*
 * Builds channel controllers by acquiring ANT+ channels from the injected provider: one kind set
 * up for background scanning, another bound to a single device. Acquisition runs under a lock, so
 * concurrent callers obtain channels one at a time.
 */
using Com.Evralix.Ant.Channel;
using Bravevan.BikePowerMeter.Entities;
using Bravevan.Logging;
using System;
using Android.App;
using AntApplication = Android.App.Application;

namespace Bravevan.Droid.BikePowerMeter.AntWireless
{
    class ChannelFactory
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private readonly AntChannelProvider ChannelProvider;
        private readonly object ChannelLock = new object();

        public ChannelFactory(AntChannelProvider channelProvider)
        {
            ChannelProvider = channelProvider;
        }

        public ChannelControllerForBackgroundScan CreateChannelForBackgroundScan()
        {
            return new ChannelControllerForBackgroundScan(AquireChannel(forBackgroundScan: true), ChannelSettings.ForBackgroundScan());
        }

        public ChannelControllerForDevice CreateChannelControllerForDevice(DeviceInfo device)
        {
            // The wildcard check runs before AquireChannel, so a device with id 0 is rejected
            // without taking a channel from the provider.
            ThrowIfWildcardDevice(device);
            return new ChannelControllerForDevice(AquireChannel(forBackgroundScan: false), ChannelSettings.ForConnection(device.DeviceId), device);
        }

        private AntChannel AquireChannel(bool forBackgroundScan)
        {
            lock (ChannelLock)
            {
                var capabilities = new Capabilities();
                // At acquisition time, this capability flag is the only difference between scan
                // channels and device channels.
                capabilities.SupportBackgroundScanning(forBackgroundScan);

                // Uses the process-wide application context and the predefined ANT+ network.
                var antChannel = ChannelProvider.AcquireChannel(AntApplication.Context, PredefinedNetwork.AntPlus, capabilities);
                    
                // RequestChannelId is called here only to log the new channel's id.
                Logger.TraceFn($"Acquire new channel with id: {antChannel.RequestChannelId().ChannelId}.");

                return antChannel;
            }
        }


        /*******************************************************************************
         * Errors
         */
        private static void ThrowIfWildcardDevice(DeviceInfo device)
        {
            // Id 0 is treated as a wildcard, which a controller for one device cannot use.
            if (device.DeviceId == 0)
            {
                throw new Exception("Cannot create a ChannelControllerForDevice for a device with a wildcard id (0).");
            }
        }
        /*
         *******************************************************************************/
    }
}
