/*
 * Code-behind for a XAML resource dictionary that is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LayoutClasses : ResourceDictionary
    {
        public LayoutClasses()
        {
            // Loads the entries declared in the paired markup; without this call the dictionary
            // stays empty.
            InitializeComponent();
        }
    }
}
