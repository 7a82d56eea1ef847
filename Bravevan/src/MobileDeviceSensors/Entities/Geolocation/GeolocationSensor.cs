/*
 * Polling location sensor whose subclasses supply the permission check and a device-enabled test.
 * Start checks permissions, then runs a loop that requests a best-accuracy location with a
 * 10-second timeout. Each reading goes to OnReading and the geofence monitor, is stored as
 * LastReading, and the loop then waits out the rest of UpdateFrequency. Stop cancels the loop
 * after its current iteration.
 */
using Bravevan.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Bravevan.MobileDeviceSensors.Entities.Geolocation
{
    public abstract class GeolocationSensor
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        /// <summary>
        /// Interval between readings.
        /// </summary>
        public TimeSpan UpdateFrequency { get; set; } = TimeSpan.FromSeconds(1);

        private CancellationTokenSource ReadingTaskCTS;
        public readonly GeofenceMonitor Geofences = new GeofenceMonitor();
        
        /// <summary>
        /// Last geolocation reading.
        /// </summary>
        public GeolocationReading LastReading { get; private set; }

        /// <summary>
        /// If running.
        /// </summary>
        public bool IsStarted { get; private set; } = false;

        public abstract Task CheckPermissions();
        public abstract bool IsDeviceLocationEnabled();

        public async Task Start()
        {
            // IsStarted is set before the permission await so a second Start does nothing
            // meanwhile, and it is checked again afterwards so a Stop during the check keeps the
            // loop from starting.
            if (!IsStarted)
            {
                IsStarted = true;
                await CheckPermissions();
                if (IsStarted)
                    StartUpdatingReadings();
            }
        }

        public event Action<GeolocationReading> OnReading;

        private async void StartUpdatingReadings()
        {
            // Kept in a local so this loop watches its own source even if a later loop replaces
            // the field.
            var readingTaskCTS = new CancellationTokenSource();
            ReadingTaskCTS = readingTaskCTS;

            while (!readingTaskCTS.Token.IsCancellationRequested)
            {
                var readingStart = DateTime.Now;
                try
                {
                    // With CancellationToken.None, Stop interrupts neither a pending request nor
                    // the delay after it; the loop exits at its next check.
                    var location = await Xamarin.Essentials.Geolocation.GetLocationAsync(new GeolocationRequest
                    {
                        DesiredAccuracy = GeolocationAccuracy.Best,
                        Timeout = TimeSpan.FromSeconds(10)
                    }, CancellationToken.None);

                    var reading = location == null
                        ? new GeolocationReading()
                        : new GeolocationReading(location.Latitude, location.Longitude);
                    this.OnReading?.Invoke(reading);
                    Geofences.ComputeGeofencesStates(reading);

                    LastReading = reading;
                    Logger.Trace(reading);

                    var timeItTookToGetAReading = DateTime.Now - readingStart;
                    // Only the rest of UpdateFrequency is waited: at 1 s with a 300 ms reading the
                    // loop sleeps 700 ms, and a slower reading starts the next one at once.
                    var differenceWithUpdateFrequency = UpdateFrequency - timeItTookToGetAReading;
                    if (differenceWithUpdateFrequency > TimeSpan.Zero)
                        await Task.Delay(differenceWithUpdateFrequency);
                }
                catch (FeatureNotSupportedException fnsEx)
                {
                    // After these errors LastReading is cleared and the next request follows with
                    // no delay.
                    this.LastReading = null;
                    Logger.Error(fnsEx);
                }
                catch (FeatureNotEnabledException fneEx)
                {
                    this.LastReading = null;
                    Logger.Error(fneEx);
                }
                catch (PermissionException pEx)
                {
                    this.LastReading = null;
                    Logger.Error(pEx);
                }
            }
        }

        public void Stop()
        {
            if (IsStarted)
            {
                ReadingTaskCTS?.Cancel();
                IsStarted = false;
            }
        }
    }
}
