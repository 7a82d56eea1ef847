// Stand-in for Syncfusion.SfTabView.XForms (SfTabItem): one tab, holding the view it shows.
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    public class SfTabItem
    {
        public View Content { get; set; }
    }
}
