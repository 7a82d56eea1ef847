using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Studies.List
{
    /// <summary>
    /// Its binding context is the StudyViewModel of the list entry.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudyListViewItem : Frame
    {
        public StudyListViewItem()
        {
            InitializeComponent();
        }
    }
}
