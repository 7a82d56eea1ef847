/*
 * A resource dictionary whose constructor only calls InitializeComponent, which loads the entries
 * declared in its compiled XAML.
 */
using Syncfusion.XForms.TabView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Questionnaires.Tabs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionnaireTabViewStyles : ResourceDictionary
    {
        public QuestionnaireTabViewStyles()
        {
            InitializeComponent();
        }
    }
}
