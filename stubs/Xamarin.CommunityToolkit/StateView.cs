// Stand-in for Xamarin.CommunityToolkit (StateView): the content a StateLayout shows for one state.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    public class StateView : ContentView
    {
        public LayoutState StateKey { get; set; }

        public string CustomStateKey { get; set; }
    }
}
