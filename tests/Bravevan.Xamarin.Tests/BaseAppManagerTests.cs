/*
 * Tests BaseAppManager's error routing through a subclass that records what would be shown or
 * tracked. A UiError is both shown and tracked, while any other exception is tracked as unknown. A
 * subscription made with SubscribeSafely reports a throwing handler and still receives later
 * values.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Bravevan.Types;
using Bravevan.Xamarin.Managers;
using Xunit;

namespace Bravevan.Xamarin.Tests
{
    public class BaseAppManagerTests
    {
        /// <summary>
        /// Each override adds to a list instead of reaching a UI or a tracker, so the test can
        /// count the calls.
        /// </summary>
        private class AppManager : BaseAppManager
        {
            public readonly List<UiError> Shown = new(), Tracked = new();
            public readonly List<Exception> Unknown = new();
            protected override void ShowUiError(UiError error) => Shown.Add(error);
            protected override void TrackUiError(UiError error) => Tracked.Add(error);
            protected override void TrackUnknownError(Exception error) => Unknown.Add(error);
        }

        [Fact]
        public async Task AUiErrorIsShownAndTrackedAndAnyOtherErrorIsTrackedAsUnknown()
        {
            var appManager = new AppManager();
            var uiError = new UiError("Bluetooth is off");
            var unknownError = new InvalidOperationException();

            // Neither call throws into the test; the assertions below find each exception in the
            // lists instead.
            appManager.ExecuteSafely(() => throw uiError);
            await appManager.ExecuteSafely(async () =>
            {
                // Yielding first makes the exception surface from the awaited task rather than
                // synchronously.
                await Task.Yield();
                throw unknownError;
            });

            Assert.Same(uiError, Assert.Single(appManager.Shown));
            Assert.Same(uiError, Assert.Single(appManager.Tracked));
            Assert.Same(unknownError, Assert.Single(appManager.Unknown));
        }

        [Fact]
        public void AFailingSafeSubscriptionReportsAndKeepsReceiving()
        {
            var appManager = new AppManager();
            var source = new Subject<int>();
            var received = new List<int>();
            // The failure reaches appManager's Unknown list even though this subscription names no
            // manager.
            source.SubscribeSafely(value =>
            {
                received.Add(value);
                if (value == 1) throw new InvalidOperationException();
            });

            source.OnNext(1);
            source.OnNext(2);

            // The value 2 still arrives after the handler threw on 1, so the subscription survived
            // the error.
            Assert.Equal(new[] { 1, 2 }, received);
            Assert.IsType<InvalidOperationException>(Assert.Single(appManager.Unknown));
        }
    }
}
