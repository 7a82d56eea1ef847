// Stand-in for Xamarin.Forms.Platform.Android's Forms.Init: what Forms needs to run on this machine with no renderer:
// the platform services (the app's main thread, real timers), the device's screen, the system resources, and the
// registrations (renderers, effects) of the loaded assemblies.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            if (IsInitialized)
                return;
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo();
            // The idiom is always phone in this stub, while Forms on Android picks phone or tablet
            // from the device's screen.
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
            // No renderer is exported for this machine; the effects of the loaded assemblies are registered.
            Registrar.RegisterAll(new Type[0]);
            IsInitialized = true;
        }

        private sealed class AndroidPlatformServices : IPlatformServices
        {
            private static readonly HttpClient Http = new HttpClient();

            private readonly Handler Main = new Handler(Looper.MainLooper);

            public bool IsInvokeRequired => !Looper.MainLooper.IsCurrentThread;

            public string RuntimePlatform => Device.Android;

            /// <summary>
            /// This is fixed at Light in this stub, unlike Forms on Android, which follows the
            /// system's dark mode setting.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => Main.Post(action);

            public Ticker CreateTicker() => new AndroidTicker(Main);

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

            public Color GetNamedColor(string name) => Color.Default;

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Medium: return 17;
                    case NamedSize.Large: return 22;
                    case NamedSize.Body: return 16;
                    case NamedSize.Caption: return 12;
                    case NamedSize.Header: return 96;
                    case NamedSize.Title: return 24;
                    case NamedSize.Subtitle: return 16;
                    default: return typeof(InputView).IsAssignableFrom(targetElementType) ? 18 : 14;
                }
            }

            /// <summary>
            /// No native view is drawn, so none takes room of its own.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Http.GetStreamAsync(uri, cancellationToken);

            /// <summary>
            /// This throws in this stub, unlike Forms on Android, which hands out the app's
            /// isolated storage.
            /// </summary>
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("No isolated storage here");

            public void OpenUriAction(Uri uri) => Context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri.ToString())));

            /// <summary>
            /// An Android app does not quit itself.
            /// </summary>
            public void QuitApplication() { }

            /// <summary>
            /// The callback runs on the main thread at each interval while it answers true.
            /// </summary>
            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => Main.Post(() =>
                {
                    if (!callback())
                        timer.Dispose();
                }), null, interval, interval);
            }
        }

        private sealed class AndroidTicker : Ticker
        {
            private readonly Handler Main;
            private Timer Timer;

            public AndroidTicker(Handler main) => Main = main;

            /// <summary>
            /// Animations are driven by a 16 ms thread timer that posts to the main thread, whereas
            /// Forms on Android follows the display's frames.
            /// </summary>
            protected override void EnableTimer() => Timer = new Timer(_ => Main.Post(() => SendSignals()), null, 0, 16);

            protected override void DisableTimer() => Timer?.Dispose();
        }

        /// <summary>
        /// A phone screen: 1080 x 1920 pixels at three pixels a unit.
        /// </summary>
        private sealed class AndroidDeviceInfo : DeviceInfo
        {
            /// <summary>
            /// These sizes are fixed, where Forms on Android reads the display: 1080 / 3 gives the
            /// 360 units of width and 1920 / 3 the 640 of height.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 1920);

            public override Size ScaledScreenSize => new Size(360, 640);

            public override double ScalingFactor => 3;
        }

        /// <summary>
        /// The system's text styles.
        /// </summary>
        private sealed class ResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                var resources = new ResourceDictionary();
                void Add(string key, NamedSize size)
                    => resources[key] = new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) } } };
                Add(Device.Styles.TitleStyleKey, NamedSize.Title);
                Add(Device.Styles.SubtitleStyleKey, NamedSize.Subtitle);
                Add(Device.Styles.BodyStyleKey, NamedSize.Body);
                Add(Device.Styles.CaptionStyleKey, NamedSize.Caption);
                Add(Device.Styles.ListItemTextStyleKey, NamedSize.Default);
                Add(Device.Styles.ListItemDetailTextStyleKey, NamedSize.Small);
                return resources;
            }
        }
    }
}
