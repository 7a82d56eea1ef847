// Stand-in for Xamarin.CommunityToolkit (XCT): the platform start call, which has nothing to set up here.
namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        public static void Init()
        {
        }
    }
}
