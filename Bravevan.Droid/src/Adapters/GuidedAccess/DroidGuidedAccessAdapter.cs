/*
 * Tracks whether the app is pinned in Android lock task mode by polling every 800 ms on a
 * background task. Whenever that state flips, it raises OnGuidedAccessChanged with the new value.
 * StartListening starts at most one poller. StopListening clears the flag, and the loop exits
 * after its current delay.
 */
using System;
using System.Threading.Tasks;

using Bravevan.Logging;

using Android.App;

namespace Bravevan.Droid.Adapters.GuidedAccess
{
    public class DroidGuidedAccessAdapter : Xamarin.Adapters.GuidedAccess.IGuidedAccessAdapter {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("guided-access");
        
        ActivityManager _activityManager = ActivityManager.FromContext(Android.App.Application.Context);
        public bool IsGuidedAccessEnabled { get; set; }
        public event Action<bool> OnGuidedAccessChanged;

        private bool _isListenning;

        public void StartListening()
        {
            Logger.TraceFn();
            // The flag guard keeps repeated StartListening calls from starting more than one
            // polling loop.
            if (!_isListenning) {
                _isListenning = true;
                Task.Run(async () => {
                    while (_isListenning) {
                        CheckLockTaskModeState();
                        // The 800 ms delay sets how quickly a change is noticed.
                        await Task.Delay(800);
                    }
                });
            }
        }

        public void StopListening()
        {
            Logger.TraceFn();
            _isListenning = false;
        }
        
        public void CheckLockTaskModeState() {
            var previousState = IsGuidedAccessEnabled;
            
            // Only Pinned counts as enabled; LockTaskMode.Locked and None both set false.
            if (_activityManager.LockTaskModeState == LockTaskMode.Pinned) {
                IsGuidedAccessEnabled = true;
            }
            else {
                IsGuidedAccessEnabled = false;
            }

            // The event fires only on a change. Because the property starts false, an app that is
            // not pinned at the first check raises nothing.
            if (previousState != IsGuidedAccessEnabled) {
                Logger.Debug($"GUIDED_ACCESS: {IsGuidedAccessEnabled}");
                OnGuidedAccessChanged?.Invoke(IsGuidedAccessEnabled);
            }
        }
    }
}
