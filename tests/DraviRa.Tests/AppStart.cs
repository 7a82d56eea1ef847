using System;
using System.Globalization;
using Bravevan.DependencyInjection;
using Bravevan.Localization;
using Bravevan.Tests;
using Bravevan.Xamarin;
using Bravevan.Xamarin.Adapters;
using Bravevan.Xamarin.Tests;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraviRa.Tests
{
    /// <summary>
    /// The app as its Android start builds it: the modules in MainActivity's order, with the
    /// platform's localization adapter and system resources in place, then App.
    /// </summary>
    public sealed class AppStart : IDisposable
    {
        public CoreModules Modules { get; } = new CoreModules();

        public App App { get; }

        public Page FirstPage { get; }

        public AppStart()
        {
            FormsFixture.Init();
            Device.Info = new PhoneInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            Injector.LoadModule(new CoreXamarinModule());
            // What the Android layer binds for the pages.
            Injector.Rebind<ILocalizationAdapter>().ToConstant(new LocalizationAdapter());
            Injector.Rebind<IDeviceBarsColorAdapter>().ToConstant(new DeviceBars());
            App = new App();
            FirstPage = App.MainPage;
        }

        public void Dispose() => Modules.Dispose();

        private class LocalizationAdapter : ILocalizationAdapter
        {
            public LocalizationAdapter() : base(Constants.SupportedLanguages) { }
            public override CultureInfo OperatingSystemCultureInfo => Constants.English;
        }

        private class DeviceBars : IDeviceBarsColorAdapter
        {
            public Color TopBarColor { set { } }
            public Color BottomBarColor { set { } }
        }

        private class PhoneInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 3;
        }

        private class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }

    [CollectionDefinition(nameof(AppStart))]
    public class AppStartCollection : ICollectionFixture<AppStart> { }
}
