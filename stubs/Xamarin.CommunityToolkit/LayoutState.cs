// Stand-in for Xamarin.CommunityToolkit (LayoutState): the states a StateLayout can be in.
namespace Xamarin.CommunityToolkit.UI.Views
{
    public enum LayoutState
    {
        None,
        Custom,
    }
}
