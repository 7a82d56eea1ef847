/*
 * Adapts a Java BLE api object to the app's interface in both directions. Commands go straight to
 * the Java api, and the constructor installs a callback object that calls the internal Raise
 * methods, which convert Java models to the app's entities and raise the matching events. Results
 * the api returns as RxJava Completable, Single or Flowable become tasks through ToTask and
 * observables through JavaStreamSubject, which subscribes to the Java stream on its first observer
 * and forwards items, errors and completion. Streaming first fetches the device's sensor settings
 * and starts with the highest of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Bravevan.Reactive;
using Bravevan.Renridor;
using Bravevan.Renridor.Entities;
using Bravevan.Renridor.Enums;
using Bravevan.Util.Disposables;
using Com.Renridor.Sdk.Api;
using ReactiveX.RxJava3.Core;
using JavaModel = Com.Renridor.Sdk.Api.Model;
using Single = ReactiveX.RxJava3.Core.Single;

namespace Bravevan.Xamarin.RenridorSdk.Droid
{
    /// <summary>
    /// The app's side of the SDK's BLE api. Calls go to the Java api, its callbacks come back through
    /// DroidApiCallback as events, and its Rx results become tasks and observables of the app's entities.
    /// </summary>
    public class DroidRenridorBleApi : IRenridorBleApi
    {
        RenridorBleApi Api { get; }

        /// <summary>
        /// Mirrors the last value set; the getter never asks the Java api.
        /// </summary>
        bool automaticReconnection;

        public DroidRenridorBleApi(RenridorBleApi api)
        {
            Api = api;
            // Installed at construction, so events can arrive as soon as the api is used; an event
            // with no handler attached is dropped.
            Api.SetApiCallback(new DroidApiCallback(this));
        }

        public event Action<RenridorDeviceInfo> OnDeviceConnected;
        public event Action<RenridorDeviceInfo> OnDeviceConnecting;
        public event Action<RenridorDeviceInfo> OnDeviceDisconnected;
        public event Action<string, RenridorHrData> OnRenridorHrDataReceived;
        public event Action<string, int> OnBatteryLevelReceived;
        public event Action<string, string, string> OnDisInformationReceived;
        public event OnFeatureReadyFn OnHrFeatureReady;
        public event OnFeatureReadyFn OnFtpFeatureReady;
        public event OnStreamingFeatureReadyFn OnStreamingFeatureReady;
        public event Action OnBlePowerOn;
        public event Action OnBlePowerOff;

        public bool AutomaticReconnection
        {
            get => automaticReconnection;
            set
            {
                automaticReconnection = value;
                Api.SetAutomaticReconnection(value);
            }
        }

        public void ConnectToDevice(string deviceId)
        {
            Api.ConnectToDevice(deviceId);
        }

        public void DisconnectFromDevice(string deviceId)
        {
            Api.DisconnectFromDevice(deviceId);
        }

        public Task StartAutoConnectToDevice(int rssi, string serviceUUID = null, string renridorDeviceType = null, CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // Without a token the task cannot be cancelled; with one, cancelling disposes the Java
            // subscription.
            return ToTask(Api.AutoConnectToDevice(rssi, serviceUUID, renridorDeviceType), cancellationToken);
        }

        public IDisposableObservable<RenridorHrBroadcastInfo> StartListenRenridorHrBroadcasts(string[] identifiers = null)
        {
            return ToObservable<JavaModel.RenridorHrBroadcastData, RenridorHrBroadcastInfo>(Api.StartListenForRenridorHrBroadcasts(identifiers), ToHrBroadcastInfo);
        }

        /// <summary>
        /// The device gets the date's wall-clock time in the given zone.
        /// </summary>
        public Task SetLocalTime(string identifier, DateTime date, TimeZoneInfo zone)
        {
            // The .NET zone id must be one Java knows; Java's GetTimeZone falls back to GMT for an
            // id it does not recognise.
            var calendar = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.GetTimeZone(zone.Id));
            // Java months are 0-based, so March (Month 3) becomes 2. The DateTime's Kind is
            // ignored and its fields are read as wall-clock values in the zone; milliseconds stay
            // as GetInstance set them.
            calendar.Set(date.Year, date.Month - 1, date.Day, date.Hour, date.Minute, date.Second);
            return ToTask(Api.SetLocalTime(identifier, calendar));
        }

        public IDisposableObservable<RenridorEcgData> StartEcgStreaming(string identifier)
        {
            return StartStreaming<JavaModel.RenridorEcgData, RenridorEcgData>(identifier, RenridorBleApi.DeviceStreamingFeature.Ecg,
                setting => Api.StartEcgStreaming(identifier, setting), ToEcgData);
        }

        public IDisposableObservable<RenridorAccData> StartAccStreaming(string identifier)
        {
            return StartStreaming<JavaModel.RenridorAccelerometerData, RenridorAccData>(identifier, RenridorBleApi.DeviceStreamingFeature.Acc,
                setting => Api.StartAccStreaming(identifier, setting), ToAccData);
        }

        public Task StartRecording(string identifier, string exerciseId, RecordingInterval interval, SampleType sampleType)
        {
            // Only the two named values map across: any other interval becomes 1 s and any other
            // sample type becomes HR.
            return ToTask(Api.StartRecording(identifier, exerciseId,
                interval == RecordingInterval.Interval_5s ? RenridorBleApi.RecordingInterval.Interval5s : RenridorBleApi.RecordingInterval.Interval1s,
                sampleType == SampleType.Rr ? RenridorBleApi.SampleType.Rr : RenridorBleApi.SampleType.Hr));
        }

        public Task StopRecording(string identifier)
        {
            return ToTask(Api.StopRecording(identifier));
        }

        public Task<RenridorRecordingStatus> RequestRecordingStatus(string identifier)
        {
            return ToTask<JavaModel.RenridorRecordingStatus, RenridorRecordingStatus>(Api.RequestRecordingStatus(identifier),
                status => new RenridorRecordingStatus { IsOngoing = status.Ongoing, EntryId = status.EntryId });
        }

        public IDisposableObservable<RenridorExerciseEntry> ListRecordings(string identifier)
        {
            return ToObservable<JavaModel.RenridorExerciseEntry, RenridorExerciseEntry>(Api.ListExercises(identifier),
                entry => new RenridorExerciseEntry { Path = entry.Path, Date = ToDateTime(entry.Date), EntryId = entry.Identifier });
        }

        public Task RemoveExercise(string identifier, RenridorExerciseEntry entry)
        {
            return ToTask(Api.RemoveExercise(identifier, ToJavaEntry(entry)));
        }

        public Task<RenridorExerciseData> ReadExercise(string identifier, RenridorExerciseEntry entry)
        {
            // The cast to uint wraps negative values, so -1 would become 4294967295.
            return ToTask<JavaModel.RenridorExerciseData, RenridorExerciseData>(Api.FetchExercise(identifier, ToJavaEntry(entry)),
                data => new RenridorExerciseData { Interval = (uint)data.Interval, Samples = data.Samples.Cast<int>().Select(sample => (uint)sample).ToArray() });
        }

        /// <summary>
        /// Handlers run synchronously on the thread that calls the Raise method.
        /// </summary>
        internal void RaiseDeviceConnected(JavaModel.RenridorDeviceInfo renridorDeviceInfo)
        {
            OnDeviceConnected?.Invoke(ToDeviceInfo(renridorDeviceInfo));
        }

        internal void RaiseDeviceConnecting(JavaModel.RenridorDeviceInfo renridorDeviceInfo)
        {
            OnDeviceConnecting?.Invoke(ToDeviceInfo(renridorDeviceInfo));
        }

        internal void RaiseDeviceDisconnected(JavaModel.RenridorDeviceInfo renridorDeviceInfo)
        {
            OnDeviceDisconnected?.Invoke(ToDeviceInfo(renridorDeviceInfo));
        }

        internal void RaiseHrValueReceived(string identifier, JavaModel.RenridorHrData data)
        {
            OnRenridorHrDataReceived?.Invoke(identifier, new RenridorHrData
            {
                Hr = data.Hr,
                Rrs = data.Rrs.Cast<int>().ToArray(),
                Rrms = data.RrsMs.Cast<int>().ToArray(),
                Contact = data.ContactStatus,
                ContactSupported = data.ContactStatusSupported
            });
        }

        internal void RaiseBatteryLevelReceived(string identifier, int level)
        {
            OnBatteryLevelReceived?.Invoke(identifier, level);
        }

        internal void RaiseDisInformationReceived(string identifier, string uuid, string value)
        {
            OnDisInformationReceived?.Invoke(identifier, uuid, value);
        }

        internal void RaiseFtpFeatureReady(string identifier)
        {
            OnFtpFeatureReady?.Invoke(identifier);
        }

        internal void RaiseHrFeatureReady(string identifier)
        {
            OnHrFeatureReady?.Invoke(identifier);
        }

        /// <summary>
        /// One event per feature, named as the SDK names it ("ECG", "ACC").
        /// </summary>
        internal void RaiseOnStreamingFeatureReady(string identifier, ICollection<RenridorBleApi.DeviceStreamingFeature> features)
        {
            // An empty collection raises no event.
            foreach (var feature in features)
                OnStreamingFeatureReady?.Invoke(identifier, feature.ToString());
        }

        internal void RaiseBleStateChanged(bool powered)
        {
            if (powered)
                OnBlePowerOn?.Invoke();
            else
                OnBlePowerOff?.Invoke();
        }

        /// <summary>
        /// Asks the device for its settings of the feature and streams with the highest of them.
        /// </summary>
        IDisposableObservable<T> StartStreaming<TJava, T>(string identifier, RenridorBleApi.DeviceStreamingFeature feature,
            Func<JavaModel.RenridorSensorSetting, Flowable> start, Func<TJava, T> convert) where TJava : class, IJavaObject
        {
            // The settings request is subscribed to only when JavaStreamSubject connects on the
            // first observer.
            var settings = Api.RequestStreamSettings(identifier, feature)
                .Map(new RxFunction<JavaModel.RenridorSensorSetting>(setting => setting.MaxSettings()));
            return new JavaStreamSubject<T>(subject =>
            {
                var subscriptions = new CompositeDisposable();
                // Once the settings arrive, the stream starts with them and its subscription joins
                // the composite, so disposing the subject ends whichever of the two is live; a
                // settings error goes to the observers and no stream starts.
                var settingsSubscription = settings.Subscribe(
                    new RxConsumer<JavaModel.RenridorSensorSetting>(setting => subscriptions.Add(Forward(start(setting), subject, convert))),
                    ErrorsTo(subject));
                // Wrapped so the composite can dispose the Java disposable.
                subscriptions.Add(new InlineDisposable(settingsSubscription.Dispose));
                return subscriptions;
            });
        }

        static IDisposableObservable<T> ToObservable<TJava, T>(Flowable flowable, Func<TJava, T> convert) where TJava : class, IJavaObject
        {
            return new JavaStreamSubject<T>(subject => Forward(flowable, subject, convert));
        }

        static IDisposable Forward<TJava, T>(Flowable flowable, IObserver<T> observer, Func<TJava, T> convert) where TJava : class, IJavaObject
        {
            // Errors become .NET exceptions and completion is passed on, so the observer sees the
            // Java stream end either way.
            var subscription = flowable.Subscribe(
                new RxConsumer<TJava>(item => observer.OnNext(convert(item))),
                ErrorsTo(observer),
                new RxAction(observer.OnCompleted));
            // Callers get a .NET IDisposable that disposes the Java subscription.
            return new InlineDisposable(subscription.Dispose);
        }

        static RxThrowableConsumer ErrorsTo<T>(IObserver<T> observer)
        {
            return new RxThrowableConsumer(throwable => observer.OnError(Java.Lang.Throwable.ToException(throwable)));
        }

        static Task ToTask(Completable completable, CancellationToken? cancellationToken = null)
        {
            var taskCompletionSource = new TaskCompletionSource<object>();
            // TrySet is used because cancellation may already have finished the task; a later
            // result or error is then ignored.
            var subscription = completable.Subscribe(
                new RxAction(() => taskCompletionSource.TrySetResult(null)),
                RxThrowableConsumer.ForwardTo(taskCompletionSource));
            // Register on a token that is already cancelled runs the callback at once, disposing
            // the subscription right away.
            cancellationToken?.Register(() =>
            {
                subscription.Dispose();
                taskCompletionSource.TrySetCanceled();
            });
            return taskCompletionSource.Task;
        }

        static Task<T> ToTask<TJava, T>(Single single, Func<TJava, T> convert) where TJava : class, IJavaObject
        {
            var taskCompletionSource = new TaskCompletionSource<T>();
            // There is no cancellation here; the Java subscription lasts until the Single succeeds
            // or fails.
            single.Subscribe(
                new RxConsumer<TJava>(result => taskCompletionSource.TrySetResult(convert(result))),
                RxThrowableConsumer.ForwardTo(taskCompletionSource));
            return taskCompletionSource.Task;
        }

        static RenridorDeviceInfo ToDeviceInfo(JavaModel.RenridorDeviceInfo info)
        {
            return new RenridorDeviceInfo
            {
                Address = info.Address,
                DeviceId = info.DeviceId,
                IsConnectable = info.IsConnectable,
                Name = info.Name,
                Rssi = info.Rssi
            };
        }

        static RenridorHrBroadcastInfo ToHrBroadcastInfo(JavaModel.RenridorHrBroadcastData data)
        {
            return new RenridorHrBroadcastInfo
            {
                DeviceInfo = ToDeviceInfo(data.RenridorDeviceInfo),
                HrData = new RenridorHrBroadcastData { Hr = (ushort)data.Hr, BatteryStatus = data.BatteryStatus }
            };
        }

        static RenridorEcgData ToEcgData(JavaModel.RenridorEcgData data)
        {
            return new RenridorEcgData
            {
                Data = data.Samples.Cast<JavaModel.RenridorEcgData.RenridorEcgDataSample>().Select(sample => sample.Voltage).ToArray(),
                TimeStamp = ToDateTime(data.TimeStamp)
            };
        }

        static RenridorAccData ToAccData(JavaModel.RenridorAccelerometerData data)
        {
            return new RenridorAccData
            {
                Data = data.Samples.Cast<JavaModel.RenridorAccelerometerData.RenridorAccelerometerDataSample>()
                    .Select(sample => new RenridorAccXYZData { X = sample.X, Y = sample.Y, Z = sample.Z }).ToArray(),
                TimeStamp = ToDateTime(data.TimeStamp)
            };
        }

        static JavaModel.RenridorExerciseEntry ToJavaEntry(RenridorExerciseEntry entry)
        {
            // new DateTimeOffset(DateTime) follows the date's Kind: a local or unspecified date
            // takes the machine's offset, a UTC date stays UTC, so for local dates this is the
            // inverse of ToDateTime.
            return new JavaModel.RenridorExerciseEntry(entry.Path, new DateTimeOffset(entry.Date).ToUnixTimeMilliseconds(), entry.EntryId);
        }

        /// <summary>
        /// The SDK's times are milliseconds since the Unix epoch; the app's are local.
        /// </summary>
        static DateTime ToDateTime(long unixTimeMilliseconds)
        {
            // For example 0, the epoch, comes back as local time: midnight UTC shows as 01:00 in a
            // UTC+1 zone.
            return DateTimeOffset.FromUnixTimeMilliseconds(unixTimeMilliseconds).LocalDateTime;
        }

        /// <summary>
        /// Subscribes to the Java stream when its first observer subscribes, so that what the stream gives at once
        /// reaches that observer; disposing it ends the Java subscription.
        /// </summary>
        class JavaStreamSubject<T> : DisposableSubject<T>
        {
            /// <summary>
            /// Cleared on the first subscription, so the Java stream is connected at most once.
            /// </summary>
            Func<IObserver<T>, IDisposable> Connect;

            public JavaStreamSubject(Func<IObserver<T>, IDisposable> connect)
            {
                Connect = connect;
            }

            public override IDisposable Subscribe(IObserver<T> observer)
            {
                var subscription = base.Subscribe(observer);
                // Exchange makes the first-subscriber check atomic: of two concurrent subscribers
                // only one gets the function and connects.
                var connect = Interlocked.Exchange(ref Connect, null);
                if (connect != null)
                    WrappedDisposable = connect(this);
                return subscription;
            }
        }
    }
}
