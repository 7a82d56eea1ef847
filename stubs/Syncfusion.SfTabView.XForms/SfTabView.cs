// Stand-in for Syncfusion.SfTabView.XForms (SfTabView): shows the selected tab's content under the unlicensed banner.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    public class SfTabView : ContentView
    {
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex),
            typeof(int), typeof(SfTabView), 0, propertyChanged: (tabView, _, _) => ((SfTabView)tabView).ShowSelectedItem());

        public static readonly BindableProperty TabHeightProperty = BindableProperty.Create(nameof(TabHeight),
            typeof(double), typeof(SfTabView), 0.0);

        public static readonly BindableProperty TabHeaderPositionProperty = BindableProperty.Create(nameof(TabHeaderPosition),
            typeof(TabHeaderPosition), typeof(SfTabView), TabHeaderPosition.Bottom);

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        /// <summary>
        /// Stored but never read, as are TabHeight and TabHeaderPosition: this stub draws no tab
        /// headers and does not swipe, unlike Syncfusion's control, which shows a header strip of
        /// TabHeight at TabHeaderPosition unless DisplayMode hides it.
        /// </summary>
        public TabDisplayMode DisplayMode { get; set; }

        public bool EnableSwiping { get; set; } = true;

        public double TabHeight
        {
            get => (double)GetValue(TabHeightProperty);
            set => SetValue(TabHeightProperty, value);
        }

        public TabHeaderPosition TabHeaderPosition
        {
            get => (TabHeaderPosition)GetValue(TabHeaderPositionProperty);
            set => SetValue(TabHeaderPositionProperty, value);
        }

        public ObservableCollection<SfTabItem> Items { get; } = new ObservableCollection<SfTabItem>();

        private readonly ContentView SelectedItemView = new ContentView { VerticalOptions = LayoutOptions.FillAndExpand };

        public SfTabView()
        {
            Items.CollectionChanged += (_, _) => ShowSelectedItem();
            // No licence key is valid here (see Syncfusion.Licensing), so the control always says it is unlicensed.
            Content = new StackLayout
            {
                Children =
                {
                    new Label { Text = "This application uses an unlicensed Syncfusion control." },
                    SelectedItemView,
                },
            };
        }

        private void ShowSelectedItem()
            => SelectedItemView.Content = SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex].Content : null;
    }
}
