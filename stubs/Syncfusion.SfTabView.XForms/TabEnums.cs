// Stand-in for Syncfusion.SfTabView.XForms (TabDisplayMode, TabHeaderPosition): the values the app sets.
namespace Syncfusion.XForms.TabView
{
    public enum TabDisplayMode
    {
        NoHeader,
    }

    public enum TabHeaderPosition
    {
        Bottom,
    }
}
