/*
 * Shows a battery icon and a percentage label, restyled when ForegroundColor changes and refreshed
 * whenever IsCharging or BatteryLevel changes. While charging, a one-second Rx interval cycles
 * IconBatteryLevel through a fixed list of levels so the icon appears to fill up. When charging
 * stops, the interval is disposed and IconBatteryLevel falls back to the real BatteryLevel.
 * GetIconSource maps whatever IconBatteryLevel holds to an image file name, so while charging the
 * icon follows the animation rather than the reported level.
 */
using System;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Bravevan.Xamarin.Effects;

namespace DraviRa.Views.BriveLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BatteryStatusView : StackLayout
    {
        private static ClassBindable<BatteryStatusView> Bindable = new ClassBindable<BatteryStatusView>();
 
        public static readonly BindableProperty ForegroundColorProperty = Bindable.Property<Color>(nameof(ForegroundColor), BindingMode.TwoWay);
        public static readonly BindableProperty BatteryLevelProperty = Bindable.Property<int?>(nameof(BatteryLevel), BindingMode.TwoWay);
        public static readonly BindableProperty IsChargingProperty = Bindable.Property<bool>(nameof(IsCharging), BindingMode.TwoWay);
        public Color ForegroundColor
        {
            get => (Color) GetValue(ForegroundColorProperty);
            set => SetValue(ForegroundColorProperty, value);
        }
        
        public int? BatteryLevel
        {
            get => (int?) GetValue(BatteryLevelProperty);
            set => SetValue(BatteryLevelProperty, value);
        }
        
        public bool IsCharging
        {
            get => (bool) GetValue(IsChargingProperty);
            set => SetValue(IsChargingProperty, value);
        }

        /// <summary>
        /// Level the icon is drawn for. While charging it is the animation's current step;
        /// otherwise it is the copy of BatteryLevel taken when the animation stops. It stays null
        /// until one of those happens.
        /// </summary>
        public int? IconBatteryLevel { get; set; }
        
        /// <summary>
        /// Subscription to the charging tick timer. Null means no animation is running, which is
        /// what BatteryChargingAnimationIsStopped checks.
        /// </summary>
        private IDisposable ChargingUpdateInterval;

        private bool BatteryChargingAnimationIsStopped => ChargingUpdateInterval == null;

        public BatteryStatusView()
        {
            InitializeComponent();
            
            this.PropertyChangedBehaviorSubject(nameof(ForegroundColor))
                .Subscribe(UpdateForegroundColor);
            
            this.PropertyChangedObservable(nameof(IsCharging), nameof(BatteryLevel))
                .Subscribe(UpdateBatteryLevelAndChargingState);
        }

        private void UpdateForegroundColor()
        {
            Icon.SetColor(BatteryIcon, ForegroundColor);
            LevelLabel.TextColor = ForegroundColor;
        }
        
        private void UpdateBatteryLevelAndChargingState()
        {
            // A null level shows an empty label rather than a bare "%".
            LevelLabel.Text = !BatteryLevel.HasValue ? "" : $"{BatteryLevel}%";
            
            if (IsCharging)
            {
                // A timer is started only if none is running, so repeated updates while charging
                // don't stack intervals.
                if (BatteryChargingAnimationIsStopped) StartBatteryChargingAnimation();
            }
            else
            {
                StopBatteryChargingAnimation();
            }

            // Uses IconBatteryLevel rather than BatteryLevel. Right after the animation starts
            // this is 30, which gives battery_40.png.
            BatteryIcon.Source = GetIconSource(IconBatteryLevel);
        }
        
        private void StartBatteryChargingAnimation()
        {
            // Starting at index 2 makes the first icon level 30. The index then advances to 3, so
            // the ticks show 50, 70 and 100, then wrap to 10, 20, 30 and so on.
            var index = 2;
            var levels = new [] {10, 20, 30, 50, 70, 100};
            IconBatteryLevel = levels[index++];
            
            ChargingUpdateInterval = Observable.Interval(TimeSpan.FromSeconds(1)).Subscribe(() =>
            {
                IconBatteryLevel = levels[index];
                index++;
                if (index >= levels.Length) index = 0;
                
                // Interval ticks arrive off the UI thread by default, so the image change is
                // marshalled to the main thread.
                Device.BeginInvokeOnMainThread(() => BatteryIcon.Source = GetIconSource(IconBatteryLevel));
            });
        }

        private void StopBatteryChargingAnimation()
        {
            ChargingUpdateInterval?.Dispose();
            ChargingUpdateInterval = null;
            // Resets the icon level to the real reading so the next icon refresh shows it.
            IconBatteryLevel = BatteryLevel;
        }

        /// <summary>
        /// Arms are checked top to bottom, so each bound is an exclusive upper limit. For example,
        /// 12 matches &lt; 15 and gives battery_3.png, 85 or more gives battery_100.png, and
        /// negative values fall into battery_0.png.
        /// </summary>
        private static string GetIconSource(int? batteryPercentage) =>
            batteryPercentage switch
            {
                null => "",
                < 5 => "battery_0.png",
                < 10 => "battery_1.png",
                < 15 => "battery_3.png",
                < 25 => "battery_20.png",
                < 45 => "battery_40.png",
                < 65 => "battery_60.png",
                < 85 => "battery_80.png",
                _ => "battery_100.png"
            };
    }
}
