using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;

namespace DraviRa.Views.Studies.Details
{
    /// <summary>
    /// The participant search field; SearchText is its text, two-way by default.
    /// </summary>
    public class SearchBar : Xamarin.Forms.SearchBar
    {
        private static ClassBindable<SearchBar> Bindable = new ClassBindable<SearchBar>();

        public static readonly BindableProperty SearchTextProperty = Bindable.Property<string>(nameof(SearchText), BindingMode.TwoWay);
        public string SearchText { get => (string)GetValue(SearchTextProperty); set => SetValue(SearchTextProperty, value); }

        public SearchBar()
        {
            this.PropertyChangedObservable(nameof(SearchText)).Subscribe(() => Text = SearchText);
            // The round trip with the line above ends because Xamarin.Forms raises no change when
            // a value equals the current one.
            this.PropertyChangedObservable(nameof(Text)).Subscribe(() => SearchText = Text);
        }

        /// <summary>
        /// Void, so that it can be handed on as an Action.
        /// </summary>
        public new void Focus() => base.Focus();
    }
}
