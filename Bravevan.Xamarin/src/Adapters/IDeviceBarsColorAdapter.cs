using Xamarin.Forms;

namespace Bravevan.Xamarin.Adapters
{
    /// <summary>
    /// The colours of the phone's status bar (top) and navigation bar (bottom).
    /// </summary>
    public interface IDeviceBarsColorAdapter
    {
        Color TopBarColor { set; }
        Color BottomBarColor { set; }
    }
}
