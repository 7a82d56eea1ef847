/*
 * Shows the bug report screen, passing a new BugReportPageViewModel to BaseContentPage for each
 * page.
 */
using Bravevan.Xamarin.Views;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Settings.BugReporting
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BugReportPage : BaseContentPage
    {
        public BugReportPage() : base(new BugReportPageViewModel())
        {
            InitializeComponent();
        }
    }
}
