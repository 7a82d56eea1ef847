/*
 * Code-behind for a compiled XAML page that gives its base page a new ForcedUpdatePageViewModel
 * and then loads its markup.
 */
using DraviRa.Views.Update;
using Bravevan.Xamarin.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DraviRa.Views.Update
{
    [XamlCompilation(XamlCompilationOptions.Compile)]  
    public partial class ForcedUpdatePage : BaseContentPage
    {
        /// <summary>
        /// The base constructor gets the new ForcedUpdatePageViewModel before InitializeComponent
        /// builds the XAML elements.
        /// </summary>
        public ForcedUpdatePage() : base(new ForcedUpdatePageViewModel()){InitializeComponent();}
    }
}
