/*
 * Code-behind for a compiled XAML page that gives each new instance its own
 * LanguageSettingsPageViewModel through the base constructor.
 */
using System.Reactive;
using System.Reactive.Linq;
using Bravevan.Xamarin.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraviRa.Views.Settings.Language;

namespace GarteTix.App.Views.Settings.Language
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LanguageSettingsPage : BaseContentPage
    {
        public LanguageSettingsPage() : base(new LanguageSettingsPageViewModel())
        {
            // Builds the XAML layout, which runs only after the base constructor has received the
            // view model.
            InitializeComponent();
        }
    }
}
