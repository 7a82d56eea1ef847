/*
 * Code-behind for a XAML resource dictionary whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryClasses : ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent fills this dictionary with the resources declared in the paired
        /// XAML.
        /// </summary>
        public EntryClasses() => InitializeComponent();
    }
}
