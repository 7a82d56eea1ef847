/*
 * Holds a bound ANT radio service connection and opens channels through a factory built on its
 * channel provider: a background scan channel, or one channel per connected device wrapped as a
 * bike power meter. Disposing unbinds the service connection.
 */
using Android.Content;
using Bravevan.BikePowerMeter;
using Bravevan.BikePowerMeter.Entities;
using Bravevan.Droid.BikePowerMeter.AntWireless;
using Bravevan.Reactive;

namespace Bravevan.Droid.BikePowerMeter
{
	class DroidBikePowerMeterController : IBikePowerMeterController
	{
		private readonly ChannelFactory ChannelFactory;

		public DroidBikePowerMeterController(Context androidContext, AntRadioServiceConnection serviceConnection)
		{
			AndroidContext = androidContext;
			ServiceConnection = serviceConnection;
			ChannelFactory = new ChannelFactory(ServiceConnection.ChannelProvider);
		}

		private Context AndroidContext { get; }
		private AntRadioServiceConnection ServiceConnection { get; }

		public IDisposableObservable<DeviceInfo> ScanForDevices()
		{
			// Each call creates and opens a separate scan channel, and the returned stream is the
			// caller's only reference to it.
			var channelController = ChannelFactory.CreateChannelForBackgroundScan();
			channelController.OpenChannel();

			return channelController.OnNewDeviceFound;
		}

		public IBikePowerMeter Connect(DeviceInfo device)
		{
			var channelController = ChannelFactory.CreateChannelControllerForDevice(device);
			channelController.OpenChannel();

			return new DroidBikePowerMeter(channelController);
		}

		public void Dispose()
		{
			AndroidContext.UnbindService(ServiceConnection);
		}
	}
}
