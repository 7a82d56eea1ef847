/*
 * Ninject module that binds Android implementations of the Bravevan platform adapters around the
 * main activity it is given. The constructor points CrossCurrentActivity at that activity right
 * away. Load then initialises each effect class and registers the bindings: web socket connections
 * are transient, most adapters are singletons, and the save-file dialog adapter is one object
 * built when Load runs.
 */
using System.Globalization;
using Bravevan.DependencyInjection;
using Bravevan.Droid.Adapters;
using Bravevan.Droid.Adapters.GuidedAccess;
using Bravevan.Droid.Behaviors;
using Bravevan.Droid.Effects;
using Bravevan.Droid.Effects.Android;
using Bravevan.Droid.Localization;
using Bravevan.Droid.Util;
using Bravevan.Localization;
using Bravevan.Network.RemoteMessaging;
using Bravevan.Util;
using Bravevan.Xamarin.Adapters;
using Bravevan.Xamarin.Adapters.DeviceOrientation;
using Bravevan.Xamarin.Adapters.GuidedAccess;
using Ninject;
using Plugin.CurrentActivity;

// The group under which Bravevan.Xamarin's routing effects find the effects of this library.
[assembly: Xamarin.Forms.ResolutionGroupName("Bravevan")]

namespace Bravevan.Droid;

public class BravevanDroidModule : BaseModule
{
    readonly CultureInfo[] _supportedLanguages;

    BravevanBaseActivity _mainActivity { get; }

    public BravevanDroidModule (BravevanBaseActivity mainActivity, CultureInfo[]? supportedLanguages = null)
    {
        _mainActivity = mainActivity;
        // Left null when no languages are given; Load supplies the default culture at that point.
        _supportedLanguages = supportedLanguages;

        SetupDeviceOrientationAdapter ();
    }

    public override void Load ()
    {
        MakeSureEffectsDontGetLinkedOut ();

        Bind<IRemoteMessagingConnection> ().To<DroidWebSocketAdapter> ().InTransientScope ();

        // ToMethod defers construction to the first resolution; with no languages supplied, a
        // one-element array holding ILocalizationAdapter.DefaultCulture is used.
        Bind<ILocalizationAdapter> ().ToMethod (_ =>
                new DroidLocalizationAdapter (_supportedLanguages ?? new[] { ILocalizationAdapter.DefaultCulture })).
            InSingletonScope ();

        Bind<IDeviceBarsColorAdapter> ().ToMethod (c =>
            new DroidDeviceBarsColorAdapter (_mainActivity)).InSingletonScope ();
        // Bound to itself, so consumers request the concrete class directly rather than through an
        // interface.
        Bind<DeviceOrientationAdapter> ().ToSelf ().InSingletonScope ();

        Bind<IGuidedAccessAdapter> ().To<DroidGuidedAccessAdapter> ().InSingletonScope ();
        Bind<IAssetsUtil> ().To<DroidAssetsUtil> ().InSingletonScope ();

        // The activity fills both constructor arguments, and ToConstant makes every resolution
        // return this single instance.
        Bind<ISaveFileDialogAdapter> ().ToConstant (new DroidSaveFileDialogAdapter (_mainActivity, _mainActivity));
    }

    void SetupDeviceOrientationAdapter ()
    {
        // Done in the constructor so the plugin's current activity is set before Load runs or
        // anything is resolved.
        CrossCurrentActivity.Current.Activity = _mainActivity;
    }

    /// <summary>
    /// Each Init call gives the linker a static reference to an effect type that would otherwise be
    /// reached only by name through the routing effects.
    /// </summary>
    static void MakeSureEffectsDontGetLinkedOut ()
    {
        LongPressDroid.Init ();
        IconEffectDroid.Init ();
        EntrySuggestionDroid.Init ();
        NoDecorationEffectDroid.Init ();
        NoFullScreenOnFocusDroid.Init ();
        EntryLineEffectDroid.Init ();
        NoDefaultPaddingEffectDroid.Init ();
    }
}
