/*
 * Holds a resource dictionary whose entries are defined in its paired XAML, which the
 * XamlCompilation attribute compiles at build time.
 */
using Xamarin.Forms.Xaml.Diagnostics;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

using Bravevan.Xamarin.Views.Buttons;

namespace DraviRa.Styles {
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ButtonClasses : ResourceDictionary {
        
        /// <summary>
        /// InitializeComponent, generated from the paired XAML, adds that XAML's resources to this
        /// dictionary; without this call the dictionary stays empty.
        /// </summary>
        public ButtonClasses () => InitializeComponent ();
    }
}
