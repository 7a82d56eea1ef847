/*
 * Android activity base that turns lifecycle callbacks into C# events for shared code. Pause
 * reports Background, while start and resume report Foreground. New intents, activity results and
 * configuration changes are passed on as they arrive, and destroy unregisters receivers before
 * raising application death. A permission check returns a finished task when the permission is
 * already granted; otherwise it stores a TaskCompletionSource under a fresh request code, and
 * OnRequestPermissionsResult completes it. Broadcast receivers created through the activity are
 * kept in a list so that OnDestroy can unregister them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.Content;
using Bravevan.ApplicationUtils;
using Bravevan.Backgrounding;
using Bravevan.Droid.Entities;
using Bravevan.Logging;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace Bravevan.Droid;

public class BravevanBaseActivity : FormsAppCompatActivity, INotifyApplicationWillDie, IReceiveIntents,
    INotifyConfigurationChanged, INotifyBackgroundStateChanged, IReceiveActivityResults
{
    static ILogger Logger => _logger.Value;

    public event Action? OnApplicationDeath;
    public event Action<Intent>? OnIntentReceived;
    public event OnActivityResult? OnActivityResultReceived;
    public event BackgroundStateChangedHandler? OnBackgroundStateChanged;
    public event Action<Configuration>? OnDeviceConfigurationChanged;

    /// <summary>
    /// Sets the current Xamarin.Forms application's Android soft input mode to Resize, so the
    /// window shrinks around the keyboard instead of being covered; it dereferences
    /// Application.Current, so call it only once the Forms application exists.
    /// </summary>
    protected void AvoidKeyboadOverlaps ()
    {
        global::Xamarin.Forms.Application.Current.On<global::Xamarin.Forms.PlatformConfiguration.Android>().
            UseWindowSoftInputModeAdjust (WindowSoftInputModeAdjust.Resize);
    }

    protected override void OnDestroy ()
    {
        base.OnDestroy ();

        // Every receiver made by CreateBroadcastReceiver is unregistered here, before any
        // OnApplicationDeath subscriber runs.
        foreach ( var item in RegisteredBroadcastReceivers )
            UnregisterReceiver (item);

        OnApplicationDeath?.Invoke ();
    }

    /// <summary>
    /// Pending permission requests keyed by request code; an entry lives from RequestPermission
    /// until the matching result callback completes and removes it.
    /// </summary>
    Dictionary<int, TaskCompletionSource<bool>> PermissionRequestsTCS = new Dictionary<int, TaskCompletionSource<bool>> ();
    /// <summary>
    /// Post-incremented per request, so the first request uses code 0, the next 1, and two requests
    /// made at once never share a code.
    /// </summary>
    private int NextPermissionRequestId;

    readonly List<ActivityBroadcastReceiver> RegisteredBroadcastReceivers = new ();

    public Task<bool> CheckPermission (string permission)
    {
        if ( IsGranted (permission) )
            return Task.FromResult (true);

        return RequestPermission (permission);
    }

    public override void OnRequestPermissionsResult (int requestCode, string[] permissions,
        [GeneratedEnum] Permission[] grantResults)
    {
        // Xamarin.Essentials sees every result first so its own permission requests still
        // complete; codes not found in the dictionary are left to it and ignored below.
        global::Xamarin.Essentials.Platform.OnRequestPermissionsResult (requestCode, permissions, grantResults);
        if ( PermissionRequestsTCS.ContainsKey (requestCode) )
        {
            // Only the first grant result is read because RequestPermission always asks for
            // exactly one permission; an empty result array, as when the dialog is interrupted,
            // yields false.
            PermissionRequestsTCS [requestCode].TrySetResult (grantResults.Length > 0 && grantResults [0] == Permission.Granted);
            PermissionRequestsTCS.Remove (requestCode);
        }
    }

    protected override void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data)
    {
        base.OnActivityResult (requestCode, resultCode, data);

        OnActivityResultReceived?.Invoke (requestCode, resultCode, data);
    }

    public ActivityBroadcastReceiver CreateBroadcastReceiver (string intentFilter)
    {
        var receiver = new ActivityBroadcastReceiver ();
        // The filter matches the single action string given, and the receiver stays registered
        // until OnDestroy.
        RegisterReceiver (receiver, new IntentFilter (intentFilter));

        RegisteredBroadcastReceivers.Add (receiver);

        return receiver;
    }

    public override void OnConfigurationChanged (Configuration newConfig)
    {
        base.OnConfigurationChanged (newConfig);

        OnDeviceConfigurationChanged?.Invoke (newConfig);
    }

    public override void OnLowMemory ()
    {
        base.OnLowMemory ();

        Logger.Warning ("Low Memory Warning");
    }

    protected override void OnPause ()
    {
        base.OnPause ();

        Logger.TraceFn ();

        // Pause counts as going to the background; since OnStart and OnResume both report
        // Foreground, subscribers see Foreground twice in a row when the activity starts.
        OnBackgroundStateChanged?.Invoke (BackgroundStates.Background);
    }

    protected override void OnResume ()
    {
        base.OnResume ();

        OnBackgroundStateChanged?.Invoke (BackgroundStates.Foreground);
    }

    protected override void OnStart ()
    {
        base.OnStart ();

        Logger.TraceFn ();

        OnBackgroundStateChanged?.Invoke (BackgroundStates.Foreground);
    }

    protected override void OnNewIntent (Intent intent)
    {
        base.OnNewIntent (intent);

        OnIntentReceived?.Invoke (intent);
    }

    bool IsGranted (string permission)
    {
        return ContextCompat.CheckSelfPermission (this, permission) == Permission.Granted;
    }

    Task<bool> RequestPermission (string permission)
    {
        var requestCode = NextPermissionRequestId++;
        // One-element array, which is what lets the result handler read only index 0.
        RequestPermissions (new string[1] { permission }, requestCode);

        TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool> ();
        PermissionRequestsTCS.Add (requestCode, tcs);

        return tcs.Task;
    }

    /// <summary>
    /// The logger is created on first use through ILoggerFactory.ForClass, not when the class
    /// loads.
    /// </summary>
    static readonly Lazy<ILogger> _logger = new (() => ILoggerFactory.ForClass ());
}
