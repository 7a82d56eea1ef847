/*
 * Code-behind for a XAML resource dictionary whose markup is compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsStyles : ResourceDictionary
    {
        public SettingsStyles()
        {
            // Fills this dictionary with the resources declared in its paired XAML file.
            InitializeComponent();
        }
    }
}
