/*
 * Pairs a delegate for activity results with an interface that exposes it as an event.
 */
using Android.App;
using Android.Content;

namespace Bravevan.Droid
{
    public delegate void OnActivityResult(int requestCode, Result resultCode, Intent data);

    public interface IReceiveActivityResults
    {
        event OnActivityResult OnActivityResultReceived;
    }
}
