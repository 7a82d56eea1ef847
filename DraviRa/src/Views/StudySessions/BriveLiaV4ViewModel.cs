/*
 * Exposes a wearable device model to a bound view, along with the connect, download and
 * cancel-search commands the caller supplies. The constructor listens for changes to the model's
 * IsDownloading and DownloadProgress and raises change notifications for the properties derived
 * from them, so bindings refresh when the model changes. Replacing WearableModel through its
 * setter raises the same notifications directly. ShowDownloadButton combines this view model's own
 * HasDataReadyToBeDownloaded flag with the model's download state.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Input;
using Bravevan.Reactive;
using DraviRa.Models;

namespace DraviRa.Views.StudySessions
{
    public class BriveLiaV4ViewModel : BasePropertyChangedNotifier, ISensorDeviceViewModel
    {
        private static readonly Bravevan.Logging.ILogger Logger = Bravevan.Logging.ILoggerFactory.ForClass();
        
        public BriveLiaV4ViewModel(BriveLiaV4Model wearableModel, ICommand connectCommand, ICommand downloadCommand, ICommand cancelSearchCommand)
        {
            // Assigning through the property setter raises its notifications as well as storing
            // the model.
            WearableModel = wearableModel;
            ConnectCommand = connectCommand;
            DownloadCommand = downloadCommand;
            CancelSearchCommand = cancelSearchCommand;
            // One handler covers both model properties because all four derived properties read
            // one or both of them.
            WearableModel.PropertyChangedObservable(nameof(BriveLiaV4Model.IsDownloading), nameof(BriveLiaV4Model.DownloadProgress)).Subscribe(() =>
            {
                RaisePropertyChangedEvent(nameof(IsDownloading));
                RaisePropertyChangedEvent(nameof(DownloadPercentage));
                RaisePropertyChangedEvent(nameof(ShowDownloadButton));
                RaisePropertyChangedEvent(nameof(DownloadProgress));
            });
            
        }

        /// <summary>
        /// Hides the backing field from debugger variable windows so only the public property is
        /// listed.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BriveLiaV4Model _wearableModel;
        public BriveLiaV4Model WearableModel
        {
            get => _wearableModel;
            set
            {
                // object.Equals accepts null on either side; an equal value returns early and
                // raises nothing.
                if (object.Equals(_wearableModel, value))
                {
                    return;
                }
                _wearableModel = value;
                // DeviceModel returns this same instance, so it changes whenever WearableModel
                // does.
                RaisePropertyChangedEvent(nameof(DeviceModel));
                RaisePropertyChangedEvent(nameof(IsDownloading));
                RaisePropertyChangedEvent(nameof(ShowDownloadButton));
                RaisePropertyChangedEvent(nameof(DownloadPercentage));
                RaisePropertyChangedEvent(nameof(DownloadProgress));
                RaisePropertyChangedEvent(nameof(WearableModel));
            }
        }
        /// <summary>
        /// Gives the same model instance to code that uses the ISensorDeviceModel interface.
        /// </summary>
        public ISensorDeviceModel DeviceModel => WearableModel;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ICommand _connectCommand;
        public ICommand ConnectCommand
        {
            get => _connectCommand;
            set
            {
                // Reassigning the same command instance is ignored, so bindings are not refreshed
                // needlessly.
                if (object.Equals(_connectCommand, value))
                {
                    return;
                }
                _connectCommand = value;
                RaisePropertyChangedEvent(nameof(ConnectCommand));
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ICommand _cancelSearchCommand;
        public ICommand CancelSearchCommand
        {
            get => _cancelSearchCommand;
            set
            {
                if (object.Equals(_cancelSearchCommand, value))
                {
                    return;
                }
                _cancelSearchCommand = value;
                RaisePropertyChangedEvent(nameof(CancelSearchCommand));
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ICommand _downloadCommand;
        public ICommand DownloadCommand
        {
            get => _downloadCommand;
            set
            {
                if (object.Equals(_downloadCommand, value))
                {
                    return;
                }
                _downloadCommand = value;
                RaisePropertyChangedEvent(nameof(DownloadCommand));
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _hasDataReadyToBeDownloaded;
        public bool HasDataReadyToBeDownloaded
        {
            get => _hasDataReadyToBeDownloaded;
            set
            {
                if (_hasDataReadyToBeDownloaded == value)
                {
                    return;
                }
                _hasDataReadyToBeDownloaded = value;
                // ShowDownloadButton depends on this flag, so it is notified before the flag's own
                // notification.
                RaisePropertyChangedEvent(nameof(ShowDownloadButton));
                RaisePropertyChangedEvent(nameof(HasDataReadyToBeDownloaded));
            }
        }

        /// <summary>
        /// This and the two properties below read the current model on every get.
        /// DownloadPercentage truncates, so a progress of 42.7 shows as 42. DownloadProgress
        /// divides the same value by 100, giving 0.427 for the progress bar.
        /// </summary>
        public bool IsDownloading => WearableModel.IsDownloading;
        
        /// <summary>
        /// The displayed percentage (an int casted as double)
        /// </summary>
        public double DownloadPercentage => (int)WearableModel.DownloadProgress;
        
        /// <summary>
        /// The progress bar expression (between 0 and 1)
        /// </summary>
        public double DownloadProgress => WearableModel.DownloadProgress / 100d;

        /// <summary>
        /// The button is hidden while a download runs: ready data and IsDownloading true give
        /// false, and it shows again once IsDownloading turns false.
        /// </summary>
        public bool ShowDownloadButton => HasDataReadyToBeDownloaded && !IsDownloading;
    }
}
