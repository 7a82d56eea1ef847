/*
 * List row for one culture: its two bindable properties drive the label and the checkmark through
 * subscriptions set up once in the constructor.
 */
using System.Globalization;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GarteTix.App.Views.Settings.Language
{
    /// <summary>
    /// A language by its own name, checked while it is the one selected.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LanguageListItem : StackLayout
    {
        private static ClassBindable<LanguageListItem> Bindable = new ClassBindable<LanguageListItem>();

        public static readonly BindableProperty CultureProperty = Bindable.Property<CultureInfo>(nameof(Culture));
        public CultureInfo Culture { get => (CultureInfo)GetValue(CultureProperty); set => SetValue(CultureProperty, value); }

        public static readonly BindableProperty IsSelectedProperty = Bindable.Property<bool>(nameof(IsSelected));
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }

        public LanguageListItem()
        {
            // Must come first, because the subscriptions below use NameLabel and CheckmarkImage,
            // which it creates.
            InitializeComponent();

            // A null culture clears the label.
            this.PropertyChangedBehaviorSubject(nameof(Culture)).Subscribe(() => NameLabel.Text = Culture?.NativeName);
            // The checkmark shows only while IsSelected is true.
            this.PropertyChangedBehaviorSubject(nameof(IsSelected)).Subscribe(() => CheckmarkImage.IsVisible = IsSelected);
        }
    }
}
