/*
 * Code-behind for a compiled XAML page that hands a new StudyListPageViewModel to its base page
 * constructor.
 */
using System.Collections.Generic;
using Bravevan.Xamarin.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Studies.List
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudyListPage : BaseContentPage
    {
        public StudyListPage() : base(new StudyListPageViewModel())
        {
            // Loads the page's XAML-defined controls, after the base constructor has already
            // received the view model.
            InitializeComponent();
        }
    }
}
