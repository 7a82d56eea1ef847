/*
 * Code-behind for a resource dictionary whose entries are defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.UiMessages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UiMessageStyles : ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent loads the XAML-defined resources; without it the dictionary stays
        /// empty.
        /// </summary>
        public UiMessageStyles() => InitializeComponent();
    }
}
