/*
 * Settings screen page that hands its base page a new view model, then loads its compiled XAML
 * layout.
 */
using Bravevan.Xamarin.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Settings
{
    [XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SettingsPage : BaseContentPage
    {
        /// <summary>
        /// Each page instance gets its own view model.
        /// </summary>
        public SettingsPage() : base(new SettingsPageViewModel())
        {
            InitializeComponent();
        }
    }
}
