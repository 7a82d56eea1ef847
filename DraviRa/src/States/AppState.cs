/*
 * Holds app-wide state shared through the injector: settings, mobile app data, background state, a
 * study-sync flag and connectivity. Each property raises a property-changed notification when
 * replaced. Setters other than Settings return early on an equal value, so only real changes
 * notify. The constructor resolves StudyState to build a logout stream from researcher changes,
 * and turns platform connectivity events into HasInternet notifications.
 */
using Bravevan.MobileApp.Entities;
using Bravevan.Backgrounding;
using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using DraviRa.Entities;
using Bravevan.Types;
using System;
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Linq;
using Xamarin.Essentials;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.States
{
    [Singleton]
    public class AppState : BasePropertyChangedNotifier
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        AppSettings settings;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        MobileAppData mobileAppData;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        BackgroundStates backgroundState = BackgroundStates.Unknown;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool synchronizingStudyData = false;

        public AppSettings Settings
        {
            get => settings;
            // There is no equality check here, so assigning the same instance still raises a
            // Settings notification.
            set
            {
                settings = value;
                RaisePropertyChangedEvent(nameof(Settings));
            }
        }

        public MobileAppData MobileAppData
        {
            get => mobileAppData;
            set
            {
                // A value that MobileAppData's own Equals treats as equal is dropped without a
                // notification.
                if (Equals(mobileAppData, value))
                {
                    return;
                }

                mobileAppData = value;
                RaisePropertyChangedEvent(nameof(MobileAppData));
            }
        }

        /// <summary>
        /// Reads the trigger state of OnAppInitializationFinished and has no setter of its own.
        /// </summary>
        public bool IsInitialized => OnAppInitializationFinished.Triggered;

        /// <summary>
        ///     Triggered when the app is finished initializing.
        /// </summary>
        public readonly OnceEvent OnAppInitializationFinished = new OnceEvent();

        public IObservable<Unit> OnLogoutObservable { get; }

        /// <summary>
        /// Resolved from the injector on every read instead of being cached in a field.
        /// </summary>
        private StudyState StudyState => Injector.Get<StudyState>();

        public BackgroundStates BackgroundState
        {
            get => backgroundState;
            set
            {
                if (backgroundState == value)
                {
                    return;
                }

                backgroundState = value;
                RaisePropertyChangedEvent(nameof(BackgroundState));
            }
        }

        public bool SynchronizingStudyData
        {
            get => synchronizingStudyData;
            set
            {
                if (synchronizingStudyData == value)
                {
                    return;
                }

                synchronizingStudyData = value;
                RaisePropertyChangedEvent(nameof(SynchronizingStudyData));
            }
        }

        /// <summary>
        /// Computed from Xamarin.Essentials on each read; the constructor raises its notification
        /// on connectivity changes so bindings re-read it.
        /// </summary>
        public bool HasInternet => Connectivity.NetworkAccess == NetworkAccess.Internet;

        /// <inheritdoc />
        public AppState()
        {
            // Logout on null logged in user
            OnLogoutObservable = StudyState.PropertyChangedObservable(nameof(DraviRa.States.StudyState.LoggedInResearcher))
                .Where(_ => StudyState.LoggedInResearcher == null)
                .Select(_ => Unit.Default);

            // HasInternet has no backing field, so this handler is what tells listeners its value
            // may have changed.
            Connectivity.ConnectivityChanged += (s, e) => RaisePropertyChangedEvent(nameof(HasInternet));
        }

        public static string GetVersionText()
        {
            // Returns the app's current version string as reported by Xamarin.Essentials
            // VersionTracking.
            var currentVersion = VersionTracking.CurrentVersion;
            return currentVersion;
        }
    }
}
