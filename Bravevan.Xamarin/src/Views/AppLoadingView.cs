using Xamarin.Forms;

namespace Bravevan.Xamarin.Views
{
    /// <summary>
    /// The page shown while the app starts, until it sets its first real page.
    /// </summary>
    public class AppLoadingView : ContentPage
    {
        public AppLoadingView()
        {
            Content = new ActivityIndicator
            {
                IsRunning = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
        }
    }
}
