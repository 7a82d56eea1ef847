using Xamarin.Forms;

using Bravevan.Xamarin.Adapters;
using Xamarin.Forms.Platform.Android;

namespace Bravevan.Droid.Adapters {
    /// <summary>
    /// Write-only adapter. The constructor prepares the window once, so the color setters only
    /// repaint the bars.
    /// </summary>
    class DroidDeviceBarsColorAdapter : IDeviceBarsColorAdapter {
        private Android.Views.Window Window { get; }
        public DroidDeviceBarsColorAdapter(Android.App.Activity mainActivity) {
            Window = mainActivity.Window;
            
            // clears the 'WindowManagerFlags.TranslucentStatus' flag from the window
            Window.ClearFlags(Android.Views.WindowManagerFlags.TranslucentStatus);
            // requests the system to draw the bars with a solid background
            Window.AddFlags(Android.Views.WindowManagerFlags.DrawsSystemBarBackgrounds);
        }
        
        public Color TopBarColor { set => Window.SetStatusBarColor(value.ToAndroid()); }
        
        public Color BottomBarColor { set => Window.SetNavigationBarColor(value.ToAndroid()); }
    }
}
