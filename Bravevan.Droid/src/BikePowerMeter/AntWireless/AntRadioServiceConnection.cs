/*
 * Receives the Android bound-service callbacks for the ANT radio service and turns the first
 * connection into a task result. OnServiceConnected wraps the binder, reads the channel provider's
 * properties and completes ConnectionTask with them, or faults it if any step throws.
 * OnServiceDisconnected drops the service and provider references and raises OnDisconnected.
 * Callers await ConnectionTask before using ChannelProvider.
 */
using Android.Content;
using Android.OS;
using Com.Evralix.Ant.Channel;
using Bravevan.Logging;
using System;
using System.Threading.Tasks;

namespace Bravevan.Droid.BikePowerMeter.AntWireless {
    public class AntRadioServiceConnection : Java.Lang.Object, IServiceConnection {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        /// <summary>
        /// Completed at most once through the Try methods, so a later reconnection or failure does
        /// not change what ConnectionTask already reported.
        /// </summary>
        private readonly TaskCompletionSource<ChannelProviderProperties> ServiceConnectionTaskCompletionSource =
            new TaskCompletionSource<ChannelProviderProperties>();

        private Com.Evralix.Ant.AntService AntRadioService;
        /// <summary>
        /// Null until a connection succeeds, and null again after a disconnect.
        /// </summary>
        public AntChannelProvider ChannelProvider { get; private set; }

        public Task<ChannelProviderProperties> ConnectionTask => ServiceConnectionTaskCompletionSource.Task;

        public event Action OnDisconnected;

        public void OnServiceConnected(ComponentName name, IBinder serviceBinder) {
            Logger.TraceFn();

            try {
                // Any exception from wrapping the binder or reading the provider below is caught
                // and faults ConnectionTask instead of escaping the callback.
                AntRadioService = new Com.Evralix.Ant.AntService(serviceBinder);
                ChannelProvider = AntRadioService.ChannelProvider;

                var channelProviderProperties = new ChannelProviderProperties(
                    numChannelsAvailable: ChannelProvider.NumChannelsAvailable,
                    legacyInterfaceIsInUse: ChannelProvider.IsLegacyInterfaceInUse
                );

                Logger.Trace(string.Format("\n\tIsAllowedToAddNewChannels={0}", channelProviderProperties.IsAllowedToAddNewChannels) +
                             string.Format("\n\tNumChannelsAvailable={0}", channelProviderProperties.NumChannelsAvailable) +
                             string.Format("\n\tLegacyInterfaceIsInUse={0}", channelProviderProperties.LegacyInterfaceIsInUse));

                CompleteConnectionTaskWithSuccess(channelProviderProperties);
            } catch (Exception e) {
                FailConnectionTask(e);
            }
        }

        private void CompleteConnectionTaskWithSuccess(ChannelProviderProperties channelProviderProperties) {
            ServiceConnectionTaskCompletionSource.TrySetResult(channelProviderProperties);
        }

        private void FailConnectionTask(Exception e) {
            ServiceConnectionTaskCompletionSource.TrySetException(e);
        }

        public void OnServiceDisconnected(ComponentName name) {
            Logger.TraceFn();

            // ConnectionTask stays completed with the old properties, so listeners must rely on
            // OnDisconnected to learn that the provider is gone.
            AntRadioService = null;
            ChannelProvider = null;

            OnDisconnected?.Invoke();
        }
        public void OnNullBinding(ComponentName name) {
        }
        public void OnBindingDied(ComponentName name) {
        }
    }
}
