/*
 * Xamarin.Forms view that shows a battery icon next to a percentage label. The ForegroundColor
 * bindable property tints both the icon and the label. The BatteryLevel bindable property picks
 * the icon image and the label text. The constructor subscribes both properties to their update
 * methods.
 */
using System;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bravevan.Xamarin.Bindables;
using Bravevan.Xamarin.Effects;
using Bravevan.Reactive;

namespace DraviRa.Views.RenridorDevice

{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BatteryStatusView : StackLayout
    {
        private static ClassBindable<BatteryStatusView> Bindable = new ClassBindable<BatteryStatusView>();

        public static readonly BindableProperty ForegroundColorProperty = Bindable.Property<Color>(nameof(ForegroundColor), BindingMode.TwoWay);

        public Color ForegroundColor
        {
            get { return (Color)GetValue(ForegroundColorProperty); }
            set { SetValue(ForegroundColorProperty, value); }
        }

        public static readonly BindableProperty BatteryLevelProperty = Bindable.Property<int?>(nameof(BatteryLevel), BindingMode.TwoWay);

        public int? BatteryLevel
        {
            get { return (int?)GetValue(BatteryLevelProperty); }
            set { SetValue(BatteryLevelProperty, value); }
        }

        public BatteryStatusView()
        {
            InitializeComponent();

            // These subscriptions come after InitializeComponent because the handlers use the
            // BatteryIcon and LevelLabel elements from the XAML.
            this.PropertyChangedBehaviorSubject(nameof(ForegroundColor)).Subscribe(UpdateForegroundColor);
            this.PropertyChangedObservable(nameof(BatteryLevel))        .Subscribe(UpdateBatteryLevel);
        }

        private void UpdateForegroundColor()
        {
            Icon.SetColor(BatteryIcon, ForegroundColor);
            LevelLabel.TextColor = ForegroundColor;
        }

        private void UpdateBatteryLevel()
        {
            // A null level clears the label, while 42 becomes "42%".
            LevelLabel.Text  = !BatteryLevel.HasValue ? "" : $"{BatteryLevel}%";
            BatteryIcon.Source = GetIconSource(BatteryLevel);
        }

        /// <summary>
        /// Each threshold is exclusive, so a value falls into the first bucket it is below. For
        /// example, 12 maps to battery_3.png, exactly 45 maps to battery_60.png, and null gives an
        /// empty source.
        /// </summary>
        private static string GetIconSource(int? batteryPercentage)
        {
            if (!batteryPercentage.HasValue) return "";
            if (batteryPercentage < 5)       return "battery_0.png";
            if (batteryPercentage < 10)      return "battery_1.png";
            if (batteryPercentage < 15)      return "battery_3.png";
            if (batteryPercentage < 25)      return "battery_20.png";
            if (batteryPercentage < 45)      return "battery_40.png";
            if (batteryPercentage < 65)      return "battery_60.png";
            if (batteryPercentage < 85)      return "battery_80.png";
            return "battery_100.png";
        }
    }
}
