/*
 * Builds the device list shown for one study activity. Each device whose type has a config in the
 * activity is wrapped in a type-specific view model, and that view model carries commands built
 * here. Connect commands await the matching connection manager and then raise OnDeviceConnected.
 * Download commands fetch the current session, download that device's unsynchronized recordings,
 * clear its ready flag and start study data synchronization. Managers are resolved through
 * Injector each time they are used. Read-only sequences over the full device array filter devices
 * by type and by connection state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.Managers.BriveLiaV3;
using DraviRa.Managers.BriveLiaV4;
using DraviRa.Managers.RenridorWearable;
using DraviRa.Managers.Studies;
using DraviRa.Models;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Types;
using Bravevan.Util.Errors;

namespace DraviRa.Views.StudySessions
{
  public class SensorDeviceListViewModel : ReactiveModel
  {
    /// <summary>
    /// Kept as a delegate and called only when a download command runs, so each download reads the
    /// session current at that moment rather than one captured at construction.
    /// </summary>
    private readonly Func<StudySession> GetSession;

    public StudyActivity Activity { get; }
    public ISensorDeviceModel[] SensorDevices { get; }

    /// <summary>
    /// Raised with the device model once a connect command's connection call has completed without
    /// throwing; nothing here raises it for cancel, disconnect or download.
    /// </summary>
    public event Action<ISensorDeviceModel> OnDeviceConnected;

    public SensorDeviceListViewModel(StudyActivity activity, ISensorDeviceModel[] sensorDevices, Func<StudySession> getSession)
    {
      this.Activity = activity;
      this.GetSession = getSession;

      this.SensorDevices = sensorDevices;
      // Activity must be assigned before this line because IsIncludedInActivity reads it. The view
      // model array is built once here, and filtering runs before mapping, so a device of any
      // other type is dropped and never reaches the throwing default branch in
      // MapDeviceToViewModel.
      this.SensorDeviceViewModels = sensorDevices.Where(IsIncludedInActivity).Select(this.MapDeviceToViewModel).ToArray();
    }

    public ISensorDeviceViewModel[] SensorDeviceViewModels { get; }

    /// <summary>
    /// Each manager is looked up through Injector on every access; this class keeps no reference to
    /// any of them.
    /// </summary>
    private StudyState StudyState => Injector.Get<StudyState>();
    private RenridorConnectionManager RenridorConnectionManager => Injector.Get<RenridorConnectionManager>();
    private BriveLiaV3DataManager BriveLiaV3DataManager => Injector.Get<BriveLiaV3DataManager>();
    private BriveLiaV4DataManager BriveLiaV4DataManager => Injector.Get<BriveLiaV4DataManager>();
    private StudyDataSynchronizationManager DataSyncManager => Injector.Get<StudyDataSynchronizationManager>();
    private BriveLiaV3ConnectionManager BravevanV3ConnectionManager => Injector.Get<BriveLiaV3ConnectionManager>();
    private BriveLiaV4ConnectionManager BravevanV4ConnectionManager => Injector.Get<BriveLiaV4ConnectionManager>();

    /// <summary>
    /// The as casts assume DeviceType agrees with the model's runtime class; a mismatch passes a
    /// null model to the factory method instead of failing here.
    /// </summary>
    private ISensorDeviceViewModel MapDeviceToViewModel(ISensorDeviceModel wearableModel)
    {
      switch (wearableModel.DeviceType)
      {
        case DeviceTypes.BravevanV3:
          return this.CreateBravevanDeviceV3ViewModel(wearableModel as BriveLiaV3Model);
        case DeviceTypes.BravevanV4:
          return this.CreateBravevanDeviceV4ViewModel(wearableModel as BriveLiaV4Model);
        case DeviceTypes.Renridor:
          return this.CreateRenridorDeviceViewModel(wearableModel as RenridorDeviceModel);
        default:
          throw new UnknownEnumMemberError<DeviceTypes>(wearableModel.DeviceType);
      }
    }

    /// <summary>
    /// Every device view model gets its own new command objects; each command acts on the view
    /// model passed to its lambda, not on a captured device.
    /// </summary>
    private BriveLiaV3ViewModel CreateBravevanDeviceV3ViewModel(BriveLiaV3Model wearableModel)
    {
      ICommand connectCommand = this.CreateConnectToBriveLiaV3Command();
      ICommand cancelSearchCommand = this.CreateCancelBriveLiaV3ConnectionCommand();
      ICommand downloadCommand = this.CreateDownloadBriveLiaV3DataCommand();
      // BriveLiaV3ViewModel takes the download command before cancel-search, which differs from
      // the order the commands are built above; V4 uses the same argument order.
      return new BriveLiaV3ViewModel(wearableModel, connectCommand, downloadCommand, cancelSearchCommand);
    }

    private BriveLiaV4ViewModel CreateBravevanDeviceV4ViewModel(BriveLiaV4Model wearableModel)
    {
      ICommand connectCommand = this.CreateConnectToBriveLiaV4Command();
      ICommand cancelSearchCommand = this.CreateCancelBriveLiaV4ConnectionCommand();
      ICommand downloadCommand = this.CreateDownloadBriveLiaV4DataCommand();
      return new BriveLiaV4ViewModel(wearableModel, connectCommand, downloadCommand, cancelSearchCommand);
    }

    private RenridorWearableViewModel CreateRenridorDeviceViewModel(RenridorDeviceModel renridorDeviceModel)
    {
      ICommand connectCommand = this.CreateConnectToRenridorWearableCommand();
      ICommand cancelSearchCommand = this.CreateCancelRenridorWearableConnectionCommand();
      ICommand disconnectCommand = this.CreateDisconnectRenridorWearableConnectionCommand();
      return new RenridorWearableViewModel(renridorDeviceModel, connectCommand, cancelSearchCommand, disconnectCommand);
    }

    private ICommand CreateConnectToBriveLiaV3Command() => CommandFactory.Create<BriveLiaV3ViewModel>(
      nameof(BriveLiaV3ViewModel), nameof(BriveLiaV3ViewModel.ConnectCommand),
      async deviceViewModel => await Bravevan.Util.Errors.Errors.Ignore<TaskCanceledException>(async () =>
      {
        await this.BravevanV3ConnectionManager.Connect(deviceViewModel.WearableModel);
        // Reached only when Connect returns without throwing, so a failed or cancelled connect
        // raises no event.
        this.OnDeviceConnected?.Invoke(deviceViewModel.DeviceModel);
      })
    );

    private ICommand CreateCancelBriveLiaV3ConnectionCommand() => CommandFactory.Create<BriveLiaV3ViewModel>(
      nameof(BriveLiaV3ViewModel), nameof(BriveLiaV3ViewModel.CancelSearchCommand),
      deviceViewModel =>
      {
        // The V3 manager is given the device's model to identify which pending connect to cancel;
        // the call is not awaited.
        this.BravevanV3ConnectionManager.CancelConnectionProcess(deviceViewModel.WearableModel);
      });

    private ICommand CreateDownloadBriveLiaV3DataCommand() => CommandFactory.Create<BriveLiaV3ViewModel>(
      nameof(BriveLiaV3ViewModel), nameof(BriveLiaV3ViewModel.DownloadCommand),
      async deviceViewModel =>
      {
        var studySession = this.GetSession();

        // Only the recordings of this device type and this wearable that completing the session stopped
        // (Unsynchronized) are downloaded; a null DeviceId is compared as empty, so it matches only
        // sessions whose DeviceId is also empty.
        SensorDeviceSession[] sessionsToDownload = studySession.SensorDeviceSessions.Where(ds =>
          ds.State == SensorDeviceSession.States.Unsynchronized &&
          ds.DeviceType == DeviceTypes.BravevanV3 &&
          ds.DeviceId == (deviceViewModel.WearableModel.DeviceId ?? "")
        ).ToArray();

        // Example: with two Unsynchronized V3 recordings from DeviceId "A" and one from "B", a
        // model whose DeviceId is "A" downloads only those two.
        await this.BriveLiaV3DataManager.DownloadData(deviceViewModel.WearableModel, studySession, sessionsToDownload);

        // Cleared only after DownloadData finishes; if the download throws, the flag stays set and
        // the synchronization below is skipped.
        deviceViewModel.HasDataReadyToBeDownloaded = false;
        // Synchronization starts only after the download and the flag update have completed.
        await this.DataSyncManager.SynchronizeStudyData();
      });

    private ICommand CreateConnectToBriveLiaV4Command() => CommandFactory.Create<BriveLiaV4ViewModel>(
      nameof(BriveLiaV4ViewModel), nameof(BriveLiaV4ViewModel.ConnectCommand),
      async deviceViewModel => await Bravevan.Util.Errors.Errors.Ignore<TaskCanceledException>(async () =>
      {
        await this.BravevanV4ConnectionManager.Connect(deviceViewModel.WearableModel);
        this.OnDeviceConnected?.Invoke(deviceViewModel.DeviceModel);
      })
    );

    private ICommand CreateCancelBriveLiaV4ConnectionCommand() => CommandFactory.Create<BriveLiaV4ViewModel>(
      nameof(BriveLiaV4ViewModel), nameof(BriveLiaV4ViewModel.CancelSearchCommand),
      deviceViewModel =>
      {
        this.BravevanV4ConnectionManager.CancelConnectionProcess(deviceViewModel.WearableModel);
      });

    private ICommand CreateDownloadBriveLiaV4DataCommand() => CommandFactory.Create<BriveLiaV4ViewModel>(
      nameof(BriveLiaV4ViewModel), nameof(BriveLiaV4ViewModel.DownloadCommand),
      async deviceViewModel =>
      {
        var studySession = this.GetSession();

        // Same filter as the V3 download but restricted to BravevanV4 sessions, so each command only
        // pulls recordings of its own device type.
        SensorDeviceSession[] sessionsToDownload = studySession.SensorDeviceSessions.Where(ds =>
          ds.State == SensorDeviceSession.States.Unsynchronized &&
          ds.DeviceType == DeviceTypes.BravevanV4 &&
          ds.DeviceId == (deviceViewModel.WearableModel.DeviceId ?? "")
        ).ToArray();

        // V4 data goes through DownloadWearableData on the V4 manager; the flag and
        // synchronization steps after it follow the same order as V3.
        await this.BriveLiaV4DataManager.DownloadWearableData(deviceViewModel.WearableModel, studySession, sessionsToDownload);

        deviceViewModel.HasDataReadyToBeDownloaded = false;
        await this.DataSyncManager.SynchronizeStudyData();
      });

    private ICommand CreateConnectToRenridorWearableCommand() => CommandFactory.Create<RenridorWearableViewModel>(
      nameof(RenridorWearableViewModel), nameof(RenridorWearableViewModel.ConnectCommand),
      async deviceViewModel => await Bravevan.Util.Errors.Errors.Ignore<TaskCanceledException>(async () =>
      {
        await this.RenridorConnectionManager.ConnectTo(deviceViewModel.RenridorDeviceModel);
        // Passes RenridorDeviceModel, the same instance the view model exposes as DeviceModel.
        this.OnDeviceConnected?.Invoke(deviceViewModel.RenridorDeviceModel);
      })
    );

    private ICommand CreateCancelRenridorWearableConnectionCommand() => CommandFactory.Create<RenridorWearableViewModel>(
      nameof(RenridorWearableViewModel), nameof(RenridorWearableViewModel.CancelSearchCommand),
      deviceViewModel =>
      {
        // Renridor cancellation goes through the model's own token source rather than the manager, so
        // it affects only the connect awaiting that token.
        deviceViewModel.RenridorDeviceModel.ConnectionCancellationTokenSource.Cancel();
      });

    private ICommand CreateDisconnectRenridorWearableConnectionCommand() => CommandFactory.Create<RenridorWearableViewModel>(
      nameof(RenridorWearableViewModel), nameof(RenridorWearableViewModel.DisconnectCommand),
      deviceViewModel =>
      {
        // Only Renridor devices get a disconnect command; the result of Disconnect is not awaited.
        this.RenridorConnectionManager.Disconnect(deviceViewModel.RenridorDeviceModel);
      });

    /// <summary>
    /// Both Bravevan generations share the single Bravevan config; a device whose type has no config in the
    /// activity gets no view model and is not shown.
    /// </summary>
    private bool IsIncludedInActivity(ISensorDeviceModel device) =>
      device.DeviceType == DeviceTypes.BravevanV3 && this.Activity.SensorDeviceConfigs.Bravevan != null ||
      device.DeviceType == DeviceTypes.BravevanV4 && this.Activity.SensorDeviceConfigs.Bravevan != null ||
      device.DeviceType == DeviceTypes.Renridor && this.Activity.SensorDeviceConfigs.Renridor != null;

    /// <summary>
    /// These read the full SensorDevices array, so they include devices that IsIncludedInActivity
    /// left out of the view models, and they re-run the filter on each enumeration.
    /// </summary>
    public IEnumerable<BriveLiaV3Model> BravevanV3Devices => this.SensorDevices
      .Where(device => device.DeviceType == DeviceTypes.BravevanV3)
      .Select(device => device as BriveLiaV3Model);

    public IEnumerable<BriveLiaV4Model> BravevanV4Devices => this.SensorDevices
      .Where(device => device.DeviceType == DeviceTypes.BravevanV4)
      .Select(device => device as BriveLiaV4Model);

    public IEnumerable<RenridorDeviceModel> RenridorDevices => this.SensorDevices
      .Where(device => device.DeviceType == DeviceTypes.Renridor)
      .Select(device => device as RenridorDeviceModel);

    /// <summary>
    /// IsConnected is read when the sequence is enumerated, so each enumeration reflects the
    /// connection state at that time.
    /// </summary>
    public IEnumerable<BriveLiaV3Model> ConnectedBravevanV3Devices => this.BravevanV3Devices.Where(d => d.IsConnected);
    public IEnumerable<BriveLiaV4Model> ConnectedBravevanV4Devices => this.BravevanV4Devices.Where(d => d.IsConnected);
    public IEnumerable<RenridorDeviceModel> ConnectedRenridorDevices => this.RenridorDevices.Where(d => d.IsConnected);


    /// <summary>
    /// Matches by reference on DeviceModel; returns null when the device has no view model (for
    /// example, it was filtered out of the activity) or the match isn't a V3 view model.
    /// </summary>
    public BriveLiaV3ViewModel GetViewModelForDeviceV3(BriveLiaV3Model bravevanDevice)
    {
      return this.SensorDeviceViewModels.FirstOrDefault(vm => vm.DeviceModel == bravevanDevice) as BriveLiaV3ViewModel;
    }

    public BriveLiaV4ViewModel GetViewModelForDeviceV4(BriveLiaV4Model bravevanDevice)
    {
      // Same lookup as V3, returning null under the same conditions.
      return this.SensorDeviceViewModels.FirstOrDefault(vm => vm.DeviceModel == bravevanDevice) as BriveLiaV4ViewModel;
    }
  }
}
