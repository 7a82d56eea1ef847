/*
 * Item view for a picker that shows an item's image, title and optional subtitle, and refreshes
 * them whenever its two-way bindable Item changes. The setter skips values that are equal by
 * Equals, then raises a change notification that the constructor's subscription turns into updates
 * of the XAML children.
 */
using System;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Bravevan.Xamarin.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Controls.ItemPicker._SubComponents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemPickerItemView
    {
        static ClassBindable<ItemPickerItemView> Bindable = new ClassBindable<ItemPickerItemView>();

        public ItemPickerItem Item
        {
            get => (ItemPickerItem)GetValue(ItemProperty);
            
            set
            {
                if (Equals(Item, value)) return;
                SetValue(ItemProperty, value);
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty ItemProperty =
            Bindable.Property<ItemPickerItem>(nameof(Item), BindingMode.TwoWay);

        public ItemPickerItemView()
        {
            InitializeComponent();

            this.PropertyChangedObservable(nameof(Item))
                .Subscribe(() =>
                {
                    // A null item clears the image and both labels, leaving row span and subtitle
                    // visibility as the last item set them.
                    if (Item == null)
                    {
                        ItemImage.Source = null;
                        TitleLabel.Text = null;
                        SubtitleLabel.Text = null;
                    }
                    else
                    {
                        var hasSubtitle = Item.Subtitle != null;
                        
                        ItemImage.Source = Item.Image;
                        TitleLabel.Text = Item.Title;
                        // Without a subtitle the title spans both grid rows; for example, a null
                        // Subtitle gives span 2 and hides SubtitleLabel.
                        Grid.SetRowSpan(TitleLabel, hasSubtitle ? 1 : 2);
                        SubtitleLabel.IsVisible = hasSubtitle;
                        SubtitleLabel.Text = Item.Subtitle;
                    }
                });
        }
    }
}
