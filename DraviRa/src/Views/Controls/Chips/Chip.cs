/*
 * Chip control whose two-way bindable Text is copied into its XAML Label whenever a Text change
 * notification arrives.
 */
using System;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Bravevan.Xamarin.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Controls.Chips
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Chip
    {
        static ClassBindable<Chip> Bindable = new ClassBindable<Chip>();
        
        public string Text
        {
            get => (string)GetValue(TextProperty);
            
            set
            {
                // Ordinal comparison, so a case-only change such as "a" to "A" is still stored.
                if (string.Equals(Text, value, StringComparison.Ordinal)) return;
                SetValue(TextProperty, value);
                OnPropertyChanged();
            }
        }
        
        public static readonly BindableProperty TextProperty =
            Bindable.Property<string>(nameof(Text), BindingMode.TwoWay);

        public Chip()
        {
            // Builds Label from XAML; the subscription below writes to it, so this must come
            // first.
            InitializeComponent();

            this.PropertyChangedObservable(nameof(Text))
                .Subscribe(() => Label.Text = Text);
        }
    }
}
