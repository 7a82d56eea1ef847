using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.StudySessions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BriveLiaV3ListItem : Frame
    {
        /// <summary>
        /// Compiled bindings expect a BriveLiaV3ViewModel as BindingContext, which is not set
        /// here.
        /// </summary>
        public BriveLiaV3ListItem()
        {
            InitializeComponent();
        }
    }
}
