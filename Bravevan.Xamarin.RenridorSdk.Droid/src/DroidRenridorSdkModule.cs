/*
 * Registers a Renridor SDK built from the supplied Android context, so the container hands out one
 * shared instance.
 */
using Android.Content;

using Bravevan.DependencyInjection;
using Bravevan.Renridor;

namespace Bravevan.Xamarin.RenridorSdk.Droid;

public class DroidRenridorSdkModule(Context context) : BaseModule
{
    public Context Context { get; } = context;

    public override void Load()
    {
        // The factory reads the Context passed to this module's constructor.
        Bind<IRenridorSdk>()
            .ToMethod(_ => new DroidRenridorSdk(Context))
            .InSingletonScope();
    }
}
