/*
 * Lays out ItemPickerItem entries by handing a bindable Items sequence to BindableLayout, and
 * turns taps on item views into runs of a bindable command. The constructor subscribes to Items
 * changes, so the layout's source is reset whenever Items is replaced, and each tap passes the
 * tapped view's Item to ItemSelectedCommand.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Windows.Input;
using Bravevan.Reactive;
using DraviRa.Views.Controls.ItemPicker._SubComponents;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Controls.ItemPicker {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemPickerItemList : StackLayout {
        private static ClassBindable<ItemPickerItemList> Bindable = new ClassBindable<ItemPickerItemList>();

        public static readonly BindableProperty
            ItemsProperty = Bindable.Property<IEnumerable<ItemPickerItem>>(nameof(Items), BindingMode.TwoWay);

        public IEnumerable<ItemPickerItem> Items {
            get => (IEnumerable<ItemPickerItem>) GetValue(ItemsProperty);
            set {
                // Skipping an equal value avoids a needless change notification, and with it a
                // reset of the item source.
                if (Equals(Items, value)) return;
                SetValue(ItemsProperty, value);
                OnPropertyChanged(nameof(Items));
            }
        }

        public static readonly BindableProperty ItemSelectedCommandProperty =
            Bindable.Property<ICommand>(nameof(ItemSelectedCommand), BindingMode.TwoWay);

        public ICommand ItemSelectedCommand {
            get => (ICommand) GetValue(ItemSelectedCommandProperty);
            set {
                if (Equals(ItemSelectedCommand, value)) return;
                SetValue(ItemSelectedCommandProperty, value);
                OnPropertyChanged(nameof(ItemSelectedCommand));
            }
        }

        public ItemPickerItemList() {
            InitializeComponent();
            this
                .PropertyChangedObservable(nameof(Items))
                .Subscribe(() => {
                    // Null is passed through as is, while any other sequence is wrapped in a new
                    // IndexableObservableCollection, so each new Items value gives the layout a
                    // fresh source.
                    if (Items == null) BindableLayout.SetItemsSource(this, Items);
                    else BindableLayout.SetItemsSource(this, new IndexableObservableCollection<ItemPickerItem>(Items));
                });
        }

        private void TapGestureRecognizer_Tapped(object sender, System.EventArgs e) {
            // Any sender other than an ItemPickerItemView makes this cast throw
            // InvalidCastException.
            var itemView = (ItemPickerItemView) sender;
            // With no command bound, taps are ignored.
            if (ItemSelectedCommand == null) return;
            if (ItemSelectedCommand.CanExecute(itemView.Item))
                ItemSelectedCommand.Execute(itemView.Item);
        }
    }
}
