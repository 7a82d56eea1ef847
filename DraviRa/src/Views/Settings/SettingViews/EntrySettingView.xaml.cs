/*
 * Pairs a title label with a text entry by copying the bindable Title, Value and Keyboard
 * properties onto the child Label and Entry. The constructor subscribes to changes so that Value
 * flows into the entry's text and user edits flow back into Value, giving two-way sync with the
 * binding source. Tapping the row focuses the entry.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using Bravevan.Reactive;
using Bravevan.Xamarin;

using Bravevan.Xamarin.Bindables;

namespace DraviRa.Views.Settings.SettingViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntrySettingView : StackLayout
    {
        /// <summary>
        /// Shared helper that registers the bindable properties below for this view type.
        /// </summary>
        private static ClassBindable<EntrySettingView> Bindable = new ClassBindable<EntrySettingView>();
        
        public static readonly BindableProperty ValueProperty = Bindable.Property<string>(nameof(Value), BindingMode.TwoWay);

        public string Value
        {
            get => (string) GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public static readonly BindableProperty TitleProperty = Bindable.Property<string>(nameof(Title), BindingMode.TwoWay);

        public string Title
        {
            get => (string) GetValue(TitleProperty);
            
            set => SetValue(TitleProperty, value);
        }
        
        public static readonly BindableProperty KeyboardProperty = Bindable.Property<Keyboard>(nameof(Keyboard), Keyboard.Default, BindingMode.TwoWay);

        public Keyboard Keyboard
        {
            get => (Keyboard) GetValue(KeyboardProperty);
            set => SetValue(KeyboardProperty, value);
        }
        
        public EntrySettingView()
        {
            // Must run before the subscriptions, because it creates the Label and Entry they use.
            InitializeComponent();
            this
                .PropertyChangedBehaviorSubject(nameof(Title))
                .Subscribe(_ => Label.Text = Title);

            this
                .PropertyChangedBehaviorSubject(nameof(Value))
                .Subscribe( _ => OnValueChanged());
                
            // Value and Entry.Text feed each other, and the loop settles because Xamarin.Forms
            // raises no change when a property is set to its current value.
            Entry
                .PropertyChangedObservable(nameof(Entry.Text))
                .Subscribe( _ => OnEntryTextChanged());
            
            this
                .PropertyChangedBehaviorSubject(nameof(Keyboard))
                .Subscribe(() => Entry.Keyboard = Keyboard);
        }

        private void OnValueChanged()
        {
            Entry.Text = Value;
        }
        
        private void OnEntryTextChanged()
        {
            Value = Entry.Text;
        }

        /// <summary>
        /// Moves keyboard focus into the entry when the row is tapped.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Entry.Focus();
        }
    }
}
