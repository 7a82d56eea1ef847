/*
 * Lets the user choose one ItemPickerItem, shown as a native picker plus an image preview, or by
 * tapping to open a separate picker page. Each bindable property's setter writes the value and
 * raises a change notification, and constructor subscriptions push the new value into the named
 * child controls. A tap hands the current Items and Title to a view model from the injector, waits
 * for that view model's next selection, then navigates to the page.
 */
namespace DraviRa.Views.Controls.ItemPicker
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reactive.Linq;

    using Bravevan.DependencyInjection;
    using Bravevan.Reactive;
    using DraviRa.Commands;
    using Bravevan.Xamarin.Bindables;

    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    /// <summary>
    /// A control to pick one item from a series of <see cref="ItemPickerItem"/>s.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemPicker : StackLayout
    {
        private static ClassBindable<ItemPicker> Bindable = new ClassBindable<ItemPicker>();

        /// <summary>
        /// Static, so one subscription is shared by every ItemPicker; a tap on any picker disposes
        /// whatever subscription the previous tap left pending.
        /// </summary>
        private static IDisposable itemSelectedSubscription;

        public static readonly BindableProperty TitleProperty =
            Bindable.Property<String>(nameof(Title), BindingMode.TwoWay);

        public static readonly BindableProperty ItemsProperty =
            Bindable.Property<IEnumerable<ItemPickerItem>>(nameof(Items), BindingMode.TwoWay);

        public static readonly BindableProperty SelectedItemProperty =
            Bindable.Property<ItemPickerItem>(nameof(SelectedItem), BindingMode.TwoWay);

        public static readonly BindableProperty ImageSquareOnlyProperty =
            Bindable.Property<bool>(nameof(ImageSquareOnly), false, BindingMode.TwoWay);

        public string Title
        {
            get => (String)GetValue(TitleProperty);
            set
            {
                // Equal values return early, so no change notification is raised and the
                // constructor subscriptions do not rerun.
                if (String.Equals(Title, value))
                    return;
                SetValue(TitleProperty, value);
                OnPropertyChanged();
            }
        }

        public IEnumerable<ItemPickerItem> Items
        {
            get => (IEnumerable<ItemPickerItem>)GetValue(ItemsProperty);
            set
            {
                if (Object.Equals(Items, value))
                    return;
                SetValue(ItemsProperty, value);
                OnPropertyChanged();
            }
        }

        public ItemPickerItem SelectedItem
        {
            get => (ItemPickerItem)GetValue(SelectedItemProperty);
            set
            {
                if (Object.Equals(SelectedItem, value))
                    return;
                SetValue(SelectedItemProperty, value);
                OnPropertyChanged();
            }
        }

        public bool ImageSquareOnly
        {
            get => (bool)GetValue(ImageSquareOnlyProperty);
            set
            {
                if (ImageSquareOnly == value)
                    return;
                SetValue(ImageSquareOnlyProperty, value);
                OnPropertyChanged();
            }
        }

        public ItemPicker()
        {
            InitializeComponent();

            this.PropertyChangedObservable(nameof(Title)).Subscribe(() =>
            {
                this.SelectedItemPicker.Title = Title;
            });

            this.PropertyChangedObservable(nameof(Items)).Subscribe(() =>
            {
                // The sequence is copied to a list for the inner picker; a null Items gives a null
                // ItemsSource.
                this.SelectedItemPicker.ItemsSource = Items?.ToList();
            });

            this.PropertyChangedObservable(nameof(SelectedItem)).Subscribe(() =>
            {
                // Null Items gives a null index and so -1; an item not in the list also gives -1
                // from IndexOf, e.g. three items and a foreign SelectedItem clear the selection.
                var index = Items?.ToList().IndexOf(SelectedItem);
                this.SelectedItemPicker.SelectedIndex = index ?? -1;
                this.ItemPickerPreview.PreviewImage = SelectedItem?.Image;
            });

            this.PropertyChangedObservable(nameof(ImageSquareOnly)).Subscribe(() =>
            {
                // When true, only the preview stays visible and selection happens through the tap.
                this.SelectedItemPicker.IsVisible = !ImageSquareOnly;
            });
            
            GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = CommandFactory.Create("ItemPicker", nameof(TapGestureRecognizer), async () =>
                {
                    var vm = Injector.Get<ItemPickerPageViewModel>();
                    // Items and Title are set before navigating so the page opens with this
                    // picker's data.
                    vm.Items = Items;
                    vm.Title = Title;
                    itemSelectedSubscription?.Dispose();
                    // Take(1) ends the subscription after the first selection; a null item leaves
                    // SelectedItem unchanged.
                    itemSelectedSubscription = vm.OnItemSelected.Take(1).Subscribe(item =>
                    {
                        if (item != null)
                            SelectedItem = item;
                    });
                    await Shell.Current.GoToAsync($"ItemPickerPage");
                })
            });
        }
    }
}
