/*
 * A page that creates its own view model and blocks the hardware back button, so it can only be
 * left through other navigation.
 */
using Bravevan.Xamarin.Helpers;
using Bravevan.Xamarin.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Questionnaires
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SaveQuestionnairePage : BaseContentPage
	{
		public SaveQuestionnairePage() : base(new SaveQuestionnairePageViewModel())
		{
			InitializeComponent();
		}
		protected override bool OnBackButtonPressed()
		{
			// Returning true marks the back press as handled, so Xamarin.Forms does not pop the
			// page.
			return true;
		}
	}
}
