/*
 * A Syncfusion tab view whose tabs come from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Syncfusion.XForms.TabView;

namespace DraviRa.Views.Questionnaires.Tabs {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionnaireTabsView : SfTabView {
        public QuestionnaireTabsView() {
            // Loads the XAML-declared tabs; without this call the view has none.
            InitializeComponent();
        }
    }
}
