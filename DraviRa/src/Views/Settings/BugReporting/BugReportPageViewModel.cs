/*
 * Holds the report text bound from the page and a command that uploads it through
 * BugReportManager, then pops one level of Shell navigation with the relative route "..".
 */
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Xamarin.ViewModels;
using DraviRa.Commands;
using DraviRa.Managers;
using Xamarin.Forms;

namespace DraviRa.Views.Settings.BugReporting
{
    /// <summary>
    /// Sends the message written with the app's logs, then goes back to the settings.
    /// </summary>
    public class BugReportPageViewModel : BasePageViewModel
    {
        public string Message { get; set; }

        public ICommand SendBugReportCommand { get; set; }

        private BugReportManager BugReportManager => Injector.Get<BugReportManager>();

        public BugReportPageViewModel()
        {
            CommandFactory.Assign(this, nameof(SendBugReportCommand), async () =>
            {
                await BugReportManager.UploadBugReport(Message);
                // This runs only after the upload has finished without throwing.
                await Shell.Current.GoToAsync("..");
            });
        }
    }
}
