using System.Reactive.Disposables;
using Bravevan.DependencyInjection;
using Bravevan.Xamarin.Adapters;
using Bravevan.Xamarin.Bindables;
using Bravevan.Xamarin.ViewModels;
using Xamarin.Forms;

namespace Bravevan.Xamarin.Views
{
    /// <summary>
    /// A page bound to its view model, drawn inside PageControlTemplate. Each appearance hands the
    /// view model a new disposer, disposed when the page disappears, and gives the device bars the
    /// page's colours.
    /// </summary>
    public class BaseContentPage : ContentPage
    {
        private static readonly ClassBindable<BaseContentPage> Bindable = new ClassBindable<BaseContentPage>();

        public static ControlTemplate PageControlTemplate { get; set; }

        public static readonly BindableProperty DeviceTopBarColorProperty = Bindable.Property(nameof(DeviceTopBarColor), Color.Default);
        public Color DeviceTopBarColor { get => (Color)GetValue(DeviceTopBarColorProperty); set => SetValue(DeviceTopBarColorProperty, value); }

        public static readonly BindableProperty DeviceBottomBarColorProperty = Bindable.Property(nameof(DeviceBottomBarColor), Color.Default);
        public Color DeviceBottomBarColor { get => (Color)GetValue(DeviceBottomBarColorProperty); set => SetValue(DeviceBottomBarColorProperty, value); }

        public BasePageViewModel ViewModel { get; }

        private bool HasAppeared;
        private CompositeDisposable VisibilityDisposer;

        public BaseContentPage(BasePageViewModel viewModel)
        {
            ViewModel = viewModel;
            BindingContext = viewModel;
            ControlTemplate = PageControlTemplate;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ApplyDeviceBarColors();

            VisibilityDisposer = new CompositeDisposable();
            ViewModel.OnAppearing(!HasAppeared, VisibilityDisposer);
            HasAppeared = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            VisibilityDisposer?.Dispose();
            ViewModel.OnDisappearing();
        }

        /// <summary>
        /// A page whose style gives no colour leaves that bar as it is.
        /// </summary>
        private void ApplyDeviceBarColors()
        {
            var deviceBars = Injector.Get<IDeviceBarsColorAdapter>();
            if (!DeviceTopBarColor.IsDefault) deviceBars.TopBarColor = DeviceTopBarColor;
            if (!DeviceBottomBarColor.IsDefault) deviceBars.BottomBarColor = DeviceBottomBarColor;
        }
    }
}
