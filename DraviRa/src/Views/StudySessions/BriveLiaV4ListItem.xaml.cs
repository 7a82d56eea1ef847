using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.StudySessions {
    // This class is for binding the wearable itself into a cell
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BriveLiaV4ListItem : Frame {
        public BriveLiaV4ListItem() {
            // Bindings are compiled against BriveLiaV4ViewModel, so BindingContext must be one.
            InitializeComponent();
        }
    }
}
