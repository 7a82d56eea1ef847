// Stand-in for Plugin.CurrentActivity: the activity the app says is current.
using Android.App;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivity();

        private sealed class CurrentActivity : ICurrentActivity
        {
            public Activity Activity { get; set; }
        }
    }
}
