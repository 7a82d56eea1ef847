/*
 * Starts and stops an Android foreground service according to which backgrounding capabilities are
 * enabled. OnCapabilityEnabled and OnCapabilityDisabled are override hooks. Enabling HttpRequests,
 * BluetoothCentral or FileTransfer sends a start intent carrying the notification to show.
 * Disabling one of them sends a stop intent once none of the three remains in EnabledCapabilities.
 * The notification comes from a delegate supplied at construction. LocationApi throws
 * NotImplementedException in both hooks, as does any capability not listed.
 */
using Bravevan.Backgrounding;
using System.Threading.Tasks;
using Android.Content;
using Bravevan.Backgrounding.JobScheduler;
using Bravevan.Droid.Backgrounding.ForegroundServices;
using Bravevan.Notifications.Entities;
using System;
using AndroidOS = Android.OS;
using Bravevan.Serialization;
using Bravevan.TypeConversion;
using Bravevan.Notifications.Dtos;
using System.Linq;
using Bravevan.Droid.Backgrounding.BackgroundHttpClient;

namespace Bravevan.Droid.Backgrounding
{
    public class DroidBackgroundingManager : IBackgroundingManager
    {
        /// <summary>
        /// Application context used to build and send every service intent, for both start and
        /// stop.
        /// </summary>
        private readonly Context _appContext;
        /// <summary>
        /// Invoked on every start and never cached, so the notification reflects whatever the
        /// delegate returns at that moment.
        /// </summary>
        private readonly System.Func<Notification> GetForegroundServiceNotification;

        public DroidBackgroundingManager
        (
            Context mainContext,
            System.Func<Notification> getForegroundServiceNotification
        ) : base()
        {
            _appContext = mainContext;
            this.GetForegroundServiceNotification = getForegroundServiceNotification;
        }

        /// <summary>
        /// Each supported capability issues a start request even if another capability already
        /// started the service; a repeated start just sends one more intent with a freshly built
        /// notification.
        /// </summary>
        protected override Task OnCapabilityEnabled(BackgroundingCapabilities capability)
        {
            switch (capability)
            {
                case BackgroundingCapabilities.HttpRequests:
                    StartForegroundService();
                    return Task.CompletedTask;

                case BackgroundingCapabilities.LocationApi:
                    throw new NotImplementedException();

                case BackgroundingCapabilities.BluetoothCentral:
                    StartForegroundService();
                    return Task.CompletedTask;

                case BackgroundingCapabilities.FileTransfer:
                    StartForegroundService();
                    return Task.CompletedTask;

                default:
                    throw new NotImplementedException($"Unknown capability: {capability}!");
            }
        }

        /// <summary>
        /// Every supported case uses the same check across all three capabilities, so disabling
        /// HttpRequests while FileTransfer is still on leaves the service running. If
        /// EnabledCapabilities still lists the capability being disabled when this runs, the check
        /// is false and nothing is stopped.
        /// </summary>
        protected override Task OnCapabilityDisabled(BackgroundingCapabilities capability)
        {
            switch (capability)
            {
                case BackgroundingCapabilities.HttpRequests:
                    {
                        var shallWeKillService =
                            !EnabledCapabilities.Contains(BackgroundingCapabilities.FileTransfer) &&
                            !EnabledCapabilities.Contains(BackgroundingCapabilities.BluetoothCentral) &&
                            !EnabledCapabilities.Contains(BackgroundingCapabilities.HttpRequests);;

                        if (shallWeKillService)
                        {
                            StopForegroundService();
                        }

                        return Task.CompletedTask;
                    }

                case BackgroundingCapabilities.LocationApi:
                    throw new NotImplementedException();

                case BackgroundingCapabilities.BluetoothCentral:
                    {
                        // Same condition as for HttpRequests, so disabling Bluetooth LE
                        // leaves the service running while HTTP or Bridge still needs it.
                        var shallWeKillService =
                            !EnabledCapabilities.Contains(BackgroundingCapabilities.FileTransfer) &&
                            !EnabledCapabilities.Contains(BackgroundingCapabilities.BluetoothCentral) &&
                            !EnabledCapabilities.Contains(BackgroundingCapabilities.HttpRequests);;

                        if (shallWeKillService)
                        {
                            StopForegroundService();
                        }

                        return Task.CompletedTask;
                    }

                case BackgroundingCapabilities.FileTransfer:
                    {
                        var shallWeKillService =
                            !EnabledCapabilities.Contains(BackgroundingCapabilities.FileTransfer) &&
                            !EnabledCapabilities.Contains(BackgroundingCapabilities.BluetoothCentral) &&
                            !EnabledCapabilities.Contains(BackgroundingCapabilities.HttpRequests);;

                        if (shallWeKillService)
                        {
                            StopForegroundService();
                        }

                        return Task.CompletedTask;
                    }

                default:
                    throw new NotImplementedException($"Unknown capability: {capability}!");
            }
        }


        /*---------------------------------------------------------------------
         * Foreground Service
         *-------------------------------------------------------------------*/
        private void StartForegroundService()
        {
            // The notification is converted to NotificationDto and serialized to JSON so it can
            // travel as a string extra on the intent.
            var json = GetForegroundServiceNotification()
                .Convert<NotificationDto>() // to dto
                .ToJson();
            var notificationIntent = new Intent(_appContext, typeof(BackgroundingForegroundService));
            notificationIntent.PutExtra("bravevan-notification-extra", json);
            // From Android 8.0 (API 26) an app in the background must use StartForegroundService,
            // and the started service must then call startForeground promptly or the system stops
            // it; older versions only offer StartService.
            if (AndroidOS.Build.VERSION.SdkInt >= AndroidOS.BuildVersionCodes.O)
            {
                _appContext.StartForegroundService(notificationIntent);
            }
            else
            {
                _appContext.StartService(notificationIntent);
            }
        }

        private void StopForegroundService()
        {
            var notificationIntent = new Intent(_appContext, typeof(BackgroundingForegroundService));
            // Stopping goes through StartService with a kill flag rather than StopService, so the
            // request reaches the service as an ordinary intent for it to act on.
            notificationIntent.PutExtra("bravevan-kill-service-extra", true);
            _appContext.StartService(notificationIntent);
        }
    }
}
