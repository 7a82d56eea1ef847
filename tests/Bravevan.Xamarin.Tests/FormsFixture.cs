using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Bravevan.Xamarin.Tests
{
    /// <summary>
    /// Lets Forms create pages off a phone: the platform services run everything on the calling
    /// thread, with no animations.
    /// </summary>
    public static class FormsFixture
    {
        public static void Init()
        {
            // Call before creating any page or making any Device call that goes through the
            // platform services; a second call replaces the earlier instance.
            Device.PlatformServices = new PlatformServices();
        }

        private class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            public string RuntimePlatform => "Test";
            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
            /// <summary>
            /// Runs the action synchronously on the calling thread, so
            /// Device.BeginInvokeOnMainThread has finished by the time it returns, which matches
            /// IsInvokeRequired being false.
            /// </summary>
            public void BeginInvokeOnMainThread(Action action) => action();
            public Ticker CreateTicker() => new NoAnimations();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => input;
            public string GetMD5Hash(string input) => input;
            public Color GetNamedColor(string name) => Color.Default;
            /// <summary>
            /// Every named font size resolves to 14, whatever the size or the element type.
            /// </summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void QuitApplication() { }
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        }

        /// <summary>
        /// Animations jump to their end, as on a phone whose animations are turned off.
        /// </summary>
        private class NoAnimations : Ticker
        {
            /// <summary>
            /// No timer is ever started, so no frame callback fires and the empty EnableTimer and
            /// DisableTimer hooks are enough.
            /// </summary>
            public override bool SystemEnabled => false;
            protected override void EnableTimer() { }
            protected override void DisableTimer() { }
        }
    }
}
