/*
 * Shows a titled time setting as a label beside a time picker, keeping the picker and the two-way
 * bindable Time in sync in both directions.
 */
using System;
using Bravevan.Reactive;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Settings.SettingViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimeSettingView : StackLayout
    {
        #region Bindables
        private static Bravevan.Xamarin.Bindables.ClassBindable<TimeSettingView> Bindable = new Bravevan.Xamarin.Bindables.ClassBindable<TimeSettingView>();
        public static readonly BindableProperty TimeProperty = Bindable.Property<TimeSpan>(nameof(Time), BindingMode.TwoWay);
        public TimeSpan Time { get => (TimeSpan) GetValue(TimeProperty); set => SetValue(TimeProperty, value); }
        public static readonly BindableProperty TitleProperty = Bindable.Property<string>(nameof(Title), BindingMode.TwoWay);
        public string Title { get => (string) GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        #endregion

        public TimeSettingView()
        {
            // Must run before the subscriptions below, because Label and TimePicker only exist
            // after it.
            InitializeComponent();

            this.PropertyChangedBehaviorSubject(nameof(Title)).Subscribe(_ => Label.Text = Title);
            // This line and the next form a loop; it settles because setting a bindable property
            // to its current value raises no change.
            this.PropertyChangedBehaviorSubject(nameof(Time)).Subscribe(_ => TimePicker.Time = Time);
            TimePicker.PropertyChangedObservable(nameof(TimePicker.Time)).Subscribe(_ => Time = TimePicker.Time);
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Focusing the picker opens its time selection.
            TimePicker.Focus();
        }
    }
}
