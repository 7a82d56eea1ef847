/*
 * Wraps a wearable device model for binding in a study session view, exposing its download state
 * together with connect, download and cancel-search commands supplied by the caller.
 * Download-related properties read straight from the wrapped model, so the view model keeps only
 * the commands and a ready-to-download flag. Replacing the model or changing the flag raises
 * change notifications for every property derived from it. The constructor subscribes to the
 * model's download state and progress changes and re-raises them as this view model's own derived
 * properties.
 */
using System;
using System.Windows.Input;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Models;

namespace DraviRa.Views.StudySessions
{
    public class BriveLiaV3ViewModel : BasePropertyChangedNotifier, ISensorDeviceViewModel
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        private BriveLiaV3Model _wearableModel;

        public BriveLiaV3Model WearableModel
        {
            get => _wearableModel;
            set
            {
                // Returning early on an equal model keeps bindings from refreshing when the same
                // model is assigned again.
                if (Equals(_wearableModel, value)) return;

                _wearableModel = value;
                // Each derived property below reads from the model, so all of them are notified
                // when the model is replaced.
                NotifyPropertyChanged(nameof(DeviceModel));
                NotifyPropertyChanged(nameof(IsDownloading));
                NotifyPropertyChanged(nameof(ShowDownloadButton));
                NotifyPropertyChanged(nameof(DownloadPercentage));
                NotifyPropertyChanged(nameof(DownloadProgress));
                NotifyPropertyChanged(nameof(WearableModel));
            }
        }

        public ISensorDeviceModel DeviceModel => WearableModel;

        private ICommand _connectCommand;

        public ICommand ConnectCommand
        {
            get => _connectCommand;
            set
            {
                if (Equals(_connectCommand, value)) return;

                _connectCommand = value;
                NotifyPropertyChanged(nameof(ConnectCommand));
            }
        }

        private ICommand _cancelSearchCommand;

        public ICommand CancelSearchCommand
        {
            get => _cancelSearchCommand;
            set
            {
                if (Equals(_cancelSearchCommand, value)) return;

                _cancelSearchCommand = value;
                NotifyPropertyChanged(nameof(CancelSearchCommand));
            }
        }

        private ICommand _downloadCommand;

        public ICommand DownloadCommand
        {
            get => _downloadCommand;
            set
            {
                if (Equals(_downloadCommand, value)) return;

                _downloadCommand = value;
                NotifyPropertyChanged(nameof(DownloadCommand));
            }
        }

        private bool _hasDataReadyToBeDownloaded;

        public bool HasDataReadyToBeDownloaded
        {
            get => _hasDataReadyToBeDownloaded;
            set
            {
                if (_hasDataReadyToBeDownloaded == value) return;

                _hasDataReadyToBeDownloaded = value;
                // ShowDownloadButton depends on this flag, so it is notified along with the flag
                // itself.
                NotifyPropertyChanged(nameof(ShowDownloadButton));
                NotifyPropertyChanged(nameof(HasDataReadyToBeDownloaded));
            }
        }
        
        /// <summary>
        /// This and the next two properties dereference WearableModel, so a model must be assigned
        /// before they are read.
        /// </summary>
        public bool IsDownloading => WearableModel.IsDownloading;

        /// <summary>
        /// The cast drops the fraction, so a progress of 42.7 is shown as 42.
        /// </summary>
        public double DownloadPercentage => (int) WearableModel.DownloadProgress;
        
        /// <summary>
        /// Dividing by 100 gives a fraction, so a progress of 42.7 becomes 0.427.
        /// </summary>
        public double DownloadProgress => WearableModel.DownloadProgress / 100d;

        /// <summary>
        /// The button appears only when data is ready and no download is running.
        /// </summary>
        public bool ShowDownloadButton => HasDataReadyToBeDownloaded & !IsDownloading;

        public BriveLiaV3ViewModel(BriveLiaV3Model wearableModel, ICommand connectCommand, ICommand downloadCommand, ICommand cancelSearchCommand)
        {
            WearableModel = wearableModel;
            ConnectCommand = connectCommand;
            DownloadCommand = downloadCommand;
            CancelSearchCommand = cancelSearchCommand;

            // Only download state and progress changes on the model are forwarded, and each one
            // re-raises all four properties that depend on them.
            WearableModel.PropertyChangedObservable(nameof(WearableModel.IsDownloading), nameof(WearableModel.DownloadProgress))
                .Subscribe(() =>
                {
                    RaisePropertyChangedEvent(nameof(IsDownloading));
                    RaisePropertyChangedEvent(nameof(DownloadPercentage));
                    RaisePropertyChangedEvent(nameof(ShowDownloadButton));
                    RaisePropertyChangedEvent(nameof(DownloadProgress));
                });
        }
    }
}
