/*
 * Wraps one device's ANT channel controller as a bike power meter. Device info, connection state
 * and its change event all read through to the controller, the data streams are the controller's
 * observables, and disposing closes the channel. Enabling cycling dynamics is the only step that
 * sends commands, and it runs as one retried sequence.
 */
using Bravevan.BikePowerMeter;
using Bravevan.BikePowerMeter.Entities;
using Bravevan.BikePowerMeter.Entities.Data.BikePower;
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics;
using Bravevan.BikePowerMeter.Errors;
using Bravevan.Droid.BikePowerMeter.AntWireless;
using Bravevan.Reactive;
using Polly;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using static Bravevan.Droid.BikePowerMeter.AntWireless.Commands;

namespace Bravevan.Droid.BikePowerMeter
{
	class DroidBikePowerMeter : IBikePowerMeter
	{
		public DroidBikePowerMeter(ChannelControllerForDevice channelController)
		{
			ChannelController = channelController;
		}

		public DeviceInfo Device => ChannelController.AntDevice;
		public BikePowerMeterConnectionStates ConnectionState => ChannelController.ConnectionState;
		private ChannelControllerForDevice ChannelController { get; }

		#region Connection state

		public event Action<BikePowerMeterConnectionStates> OnConnectionStateChanged
		{
			add => ChannelController.OnConnectionStateChanged += value;
			remove => ChannelController.OnConnectionStateChanged -= value;
		}

		#endregion

		#region Advanced dynamics

		/// <summary>
		/// Each attempt asks for the advanced capabilities 2 page, waits for it, sends the start
		/// command and then raises the channel period to 8 Hz. A timeout or a failed command
		/// restarts the whole sequence, up to 100 retries after the first try, and the last error
		/// propagates after that.
		/// </summary>
		public Task EnableCyclingDynamics()
		{
			var commandPolicy =
			Policy
				.Handle<TimeoutException>()
				.Or<CommandFailedError>()
				.RetryAsync(100);

			return commandPolicy.ExecuteAsync(async () =>
			{
				// The wait starts before the request goes out, so a reply that arrives before the
				// send completes is not missed.
				var receptionOfAdvancedCapabilities2 = ChannelController.WaitForDataPage(PageNumbers.AdvancedCapabilities2);
				await ChannelController.SendCommand(RequestAdvancedCapabilities2);
				await receptionOfAdvancedCapabilities2;

				await ChannelController.SendCommand(StartCyclingDynamics);

				ChannelController.ChannelPeriod = AntConstants.ChannelPeriods._8Hz;
			});
		}

		#endregion

		public void Dispose()
		{
			ChannelController.Close();
		}

		#region Exporting Data

		/// <summary>
		/// AsObservable hides the controller's underlying stream type, so callers can only
		/// subscribe to it.
		/// </summary>
		public IObservable<ForceAngle> OnForceAngleData() => ChannelController.ForceAngleObservable.AsObservable();

		public IObservable<BatteryStatus> OnBatteryStatusData() => ChannelController.BatteryStatusObservable.AsObservable();

		public IObservable<StandardPower> OnStandardPowerData() => ChannelController.StandardPowerObservable.AsObservable();

		public IObservable<PedalPosition> OnPedalPositionData() => ChannelController.PedalPositionObservable.AsObservable();

		public IObservable<ProductInformation> OnProductInformationData() => ChannelController.ProductInformationObservable.AsObservable();

		public IObservable<StandardCrankTorque> OnStandardCrankTorqueData() => ChannelController.StandardCrankTorqueObservable.AsObservable();

		public IObservable<TorqueEffectiveness> OnTorqueEffectivenessData() => ChannelController.TorqueEffectivenessObservable.AsObservable();

		#endregion
	}
}
