using Android.Content;
using Bravevan.Renridor;
using Com.Renridor.Sdk.Api;

namespace Bravevan.Xamarin.RenridorSdk.Droid
{
    /// <summary>
    /// Creates the SDK's BLE api on the given context, with every feature of the SDK turned on (heart rate, device
    /// information, battery, streaming and file transfer), once: every caller gets that api, the handle for all
    /// Renridor device calls.
    /// </summary>
    public class DroidRenridorSdk : IRenridorSdk
    {
        const int AllFeatures = 0xff;

        Context Context { get; }

        DroidRenridorBleApi Api;

        public DroidRenridorSdk(Context context)
        {
            Context = context;
        }

        public IRenridorBleApi InitRenridorBleApi()
        {
            return Api ??= new DroidRenridorBleApi(RenridorBleApiDefaultImpl.DefaultImplementation(Context, AllFeatures));
        }
    }
}
