using Bravevan.DependencyInjection;
using Xamarin.Forms;

namespace Bravevan.Xamarin
{
    public class CoreXamarinModule : BaseModule
    {
        public override void Load()
        {
            // Resolved anew each time, so it follows the main page; the app rebinds it to a
            // constant when it sets its shell.
            Bind<INavigation>().ToMethod(_ => global::Xamarin.Forms.Application.Current.MainPage.Navigation);
        }
    }
}
