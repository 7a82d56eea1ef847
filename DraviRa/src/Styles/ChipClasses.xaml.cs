/*
 * Backs a XAML resource dictionary, compiled at build time; its constructor loads the
 * markup-defined entries.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ChipClasses : ResourceDictionary
    {
        public ChipClasses () => InitializeComponent ();
    }
}
