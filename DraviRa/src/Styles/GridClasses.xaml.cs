/*
 * Resource dictionary whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class GridClasses : ResourceDictionary
  {
    /// <summary>
    /// InitializeComponent fills this dictionary from its XAML.
    /// </summary>
    public GridClasses() => InitializeComponent();
  }
}
