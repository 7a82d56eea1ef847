/*
 * Builds a page from compiled XAML and hands its base class a new view model.
 */
using Bravevan.Xamarin.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Participants.Details
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ParticipantDetailsPage : BaseContentPage
  {
    /// <summary>
    /// Each page instance gets its own view model.
    /// </summary>
    public ParticipantDetailsPage() : base(new ParticipantDetailsPageViewModel())
    {
      InitializeComponent();
    }
  }
}
