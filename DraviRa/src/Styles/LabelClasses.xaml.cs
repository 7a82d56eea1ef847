/*
 * Resource dictionary whose entries come from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LabelClasses : ResourceDictionary
{
    public LabelClasses()
    {
        // Loads the XAML-defined entries into this dictionary when it is constructed.
        InitializeComponent();
    }
}

}
