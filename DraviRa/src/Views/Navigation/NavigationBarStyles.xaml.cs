/*
 * A XAML-backed resource dictionary whose declared resources are loaded when an instance is
 * constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationBarStyles : ResourceDictionary
    {
        public NavigationBarStyles()
        {
            // Without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
