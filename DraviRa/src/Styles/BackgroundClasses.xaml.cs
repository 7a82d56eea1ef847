/*
 * XAML resource dictionary, compiled at build time, whose resources load when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bravevan.Xamarin.Views;

namespace DraviRa.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BackgroundClasses : ResourceDictionary
    {
        public BackgroundClasses()
        {
            // Without this, the dictionary stays empty.
            InitializeComponent();
        }
    }
}
