/*
 * Code-behind for the researcher login page that gives the base page a new view model and fills in
 * the version label whenever the page appears.
 */
using System;
using DraviRa.States;
using Bravevan.Xamarin.Views;
using Bravevan.Xamarin.Extensions.Localization;
using Bravevan.Xamarin.Interfaces;
using Bravevan.Xamarin.Native;
using DraviRa.Views.ParticipantResearcher;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DraviRa.Styles;
using Bravevan.Xamarin.Constants;

using Ninject;


namespace DraviRa.Views.Login.ResearcherLogin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResearcherLoginPage : BaseContentPage
    {
        /// <summary>
        /// Each page instance creates its own view model and passes it to the base page
        /// constructor.
        /// </summary>
        public ResearcherLoginPage() : base(new ResearcherLoginPageViewModel())
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, so the label is set again after navigating back; the
            // localized Version text is a format string that receives the version text.
            VersionLabel.Text = string.Format(i18n.Content.Version, AppState.GetVersionText());
        }
    }
}
