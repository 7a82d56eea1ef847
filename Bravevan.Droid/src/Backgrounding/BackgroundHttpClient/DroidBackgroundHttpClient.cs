/*
 * Sends shared HTTP calls through BackgroundHttpService. Activate starts the service (as a
 * foreground service on Android 8 and later) and binds to it. It returns a task that completes
 * when OnServiceConnected stores the binder and sets IsActivated. While activated, each request
 * method delegates to the service's CoreHttpClient; otherwise it throws. Deactivate unbinds and
 * stops the service, and the application-death notifier also stops it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Bravevan.ApplicationUtils;
using Bravevan.Backgrounding;
using Bravevan.DependencyInjection;
using Bravevan.Droid.Backgrounding.BackgroundHttpClient;
using Bravevan.Logging;
using Bravevan.Network.Http;
using Xamarin.Essentials;

namespace Bravevan.Droid.Backgrounding.BackgroundHttpClient
{
    public class DroidBackgroundHttpClient : Java.Lang.Object, IBackgroundHttpClient, IServiceConnection
    {
        private readonly Context _appContext;
        /// <summary>
        /// Shared by all Activate calls made while a bind is pending, so they all get the same
        /// task.
        /// </summary>
        private TaskCompletionSource<bool> ActivationTCS;

        private BackgroundHttpService.ServiceBinder BackgroundServiceBinder;
        private Intent ServiceIntent;
        public bool IsActivated { get; private set; }

        public DroidBackgroundHttpClient(Context appContext, INotifyApplicationWillDie appDeathNotifier)
        {
            _appContext = appContext;

            // Stops the service only between an Activate and a Deactivate, while ServiceIntent is
            // set.
            appDeathNotifier.OnApplicationDeath += () =>
            {
                if (ServiceIntent != null)
                    _appContext.StopService(ServiceIntent);
            };
        }

        public Task Activate()
        {
            // A new intent is created on every call, even when already activated, and it replaces
            // the one that Deactivate and the death handler stop.
            ServiceIntent = new Intent(_appContext, typeof(BackgroundHttpService));

            // When already bound, the earlier, already completed activation task is returned
            // without starting anything.
            if (!IsActivated)
            {
                if (ActivationTCS == null || ActivationTCS.Task.IsCompleted)
                {
                    ActivationTCS = new TaskCompletionSource<bool>();

                    // From Android 8 a background start must use StartForegroundService; the
                    // service then calls StartForeground in OnStartCommand.
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                    {
                        _appContext.StartForegroundService(ServiceIntent);
                    }
                    else
                    {
                        _appContext.StartService(ServiceIntent);
                    }
                    // AutoCreate creates the service if it is not running. The bind result arrives
                    // later through OnServiceConnected on this object.
                    _appContext.BindService(ServiceIntent, this, Bind.AutoCreate);
                }
            }

            return ActivationTCS.Task;
        }

        public Task Deactivate(bool shouldDeactivateGracefully = false)
        {
            // Nothing happens while activation is still pending, because IsActivated turns true
            // only in OnServiceConnected.
            if (IsActivated)
            {
                _appContext.UnbindService(this);
                _appContext.StopService(ServiceIntent);
                ServiceIntent = null;

                IsActivated = false;
            }

            return Task.CompletedTask;
        }

        public Task<HttpResponseMessage> Get(string uri, Dictionary<string, string> headers = null, CancellationToken? ct = null)
        {
            // Every request method uses the same guard and throws a plain Exception when the
            // service is not bound.
            if(IsActivated)
                return BackgroundServiceBinder.Service.HttpClient.Get(uri, headers, ct);

            throw new Exception("Service not connected!");
        }

        public Task<HttpResponseMessage> GetFile(string uri, Dictionary<string, string> headers = null, CancellationToken? ct = null)
        {
            if (IsActivated)
                return BackgroundServiceBinder.Service.HttpClient.GetFile(uri, headers, ct);

            throw new Exception("Service not connected!");
        }

        public Task<HttpResponseMessage> Post(string uri, string body, Dictionary<string, string> headers = null, CancellationToken? ct = null)
        {
            Logger.TraceFn();
            if (IsActivated)
                return BackgroundServiceBinder.Service.HttpClient.Post(uri, body, headers, ct);

            throw new Exception("Service not connected!");
        }

        public Task<HttpResponseMessage> PostFile(string uri, System.IO.Stream fileStream, Dictionary<string, string> headers = null, CancellationToken? ct = null)
        {
            if (IsActivated)
                return BackgroundServiceBinder.Service.HttpClient.PostFile(uri, fileStream, headers, ct);

            throw new Exception("Service not connected!");
        }

        public Task<HttpResponseMessage> Delete(string uri, Dictionary<string, string> headers = null, CancellationToken? ct = null)
        {
            if (IsActivated)
                return BackgroundServiceBinder.Service.HttpClient.Delete(uri, headers, ct);

            throw new Exception("Service not connected!");
        }

        public void OnServiceConnected(ComponentName name, IBinder serviceBinder)
        {
            // The cast works only for binders created by BackgroundHttpService.OnBind.
            BackgroundServiceBinder = (BackgroundHttpService.ServiceBinder) serviceBinder;
            IsActivated = true;

            // Completes the task returned by Activate.
            ActivationTCS?.TrySetResult(true);
        }

        /// <summary>
        /// Called when the connection to a running service is lost. It clears the binder, so
        /// requests throw until the service reconnects and a later Activate, if needed, creates a
        /// new task.
        /// </summary>
        public void OnServiceDisconnected(ComponentName name)
        {
            Logger.TraceFn();
            BackgroundServiceBinder = null;
            IsActivated = false;
        }

        public void OnNullBinding(ComponentName name)
        {
            
        }

        public void OnBindingDied(ComponentName name)
        {
            
        }
        
        private static readonly ILogger Logger = ILoggerFactory.ForClass("http");
    }
}
