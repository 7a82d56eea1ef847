/*
 * Holds one Renridor device model together with the connect, cancel-search and disconnect commands
 * handed to its constructor. It also exposes that model through the ISensorDeviceModel-typed
 * DeviceModel, so list code can treat it like any other sensor device.
 */
using System.Windows.Input;
using Bravevan.Logging;
using DraviRa.Models;

namespace DraviRa.Views.StudySessions
{
  public class RenridorWearableViewModel : ISensorDeviceViewModel
  {
    private static readonly ILogger Logger = ILoggerFactory.ForClass();

    public RenridorDeviceModel RenridorDeviceModel { get; }
    public ICommand ConnectCommand { get; }
    public ICommand CancelSearchCommand { get; }
    public ICommand DisconnectCommand { get; }

    public ISensorDeviceModel DeviceModel => RenridorDeviceModel;

    public RenridorWearableViewModel(RenridorDeviceModel renridorDeviceModel, ICommand connectCommand, ICommand cancelSearchCommand, ICommand disconnectCommand)
    {
      this.RenridorDeviceModel = renridorDeviceModel;
      this.ConnectCommand = connectCommand;
      this.CancelSearchCommand = cancelSearchCommand;
      this.DisconnectCommand = disconnectCommand;
    }
  }
}
