/*
 * Backs a compiled XAML resource dictionary; InitializeComponent fills it from the markup on
 * construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ContainerClasses : ResourceDictionary
    {
        public ContainerClasses () => InitializeComponent ();
    }
}
