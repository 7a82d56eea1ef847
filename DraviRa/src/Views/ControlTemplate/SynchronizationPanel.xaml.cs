/*
 * Code-behind for a XAML-compiled Frame whose content comes entirely from its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.ControlTemplate {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SynchronizationPanel : Frame {
        public SynchronizationPanel() {
            // Loads the paired XAML, creating the declared child elements.
            InitializeComponent();
        }
    }
}
