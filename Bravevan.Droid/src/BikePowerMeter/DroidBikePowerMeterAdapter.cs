/*
 * Brings up the ANT radio service and returns a controller once the service can take new channels.
 * Start registers a broadcast receiver for channel-provider state changes and binds the service.
 * It then waits up to five seconds for the connection and, if channels can't be added yet, up to
 * five more for the next state broadcast. A failure after binding unbinds the service, and once
 * the bind has succeeded the receiver is unregistered whether Start returns or throws.
 */
using Android.Content;
using Com.Evralix.Ant;
using Bravevan.BikePowerMeter;
using Bravevan.BikePowerMeter.Entities;
using Bravevan.Droid.BikePowerMeter.AntWireless;
using Bravevan.Util.Threading;
using System;
using System.Threading.Tasks;

namespace Bravevan.Droid.BikePowerMeter
{
	class DroidBikePowerMeterAdapter : IBikePowerMeterAdapter
	{
		public DroidBikePowerMeterAdapter(Context androidContext)
		{
			AndroidContext = androidContext;
			ChannelProviderStateChangedReceiver = new ChannelProviderStateChangedReceiver();
		}

		private Context AndroidContext { get; }
		private ChannelProviderStateChangedReceiver ChannelProviderStateChangedReceiver { get; }

		public async Task<IBikePowerMeterController> Start()
		{
			var serviceConnection = StartAntChannelService();
			try
			{
				ChannelProviderProperties providerProperties;
				try
				{
					providerProperties = await serviceConnection.ConnectionTask.TimeoutAfter(TimeSpan.FromSeconds(5));
					if (!providerProperties.IsAllowedToAddNewChannels)
					{
						providerProperties = await WaitForNextChannelProviderChangeEvent().TimeoutAfter(TimeSpan.FromSeconds(5));
					}
				}
				catch
				{
					// Covers timeouts and connection failures; the bind made by
					// StartAntChannelService has to be undone before the error leaves.
					AndroidContext.UnbindService(serviceConnection);
					throw;
				}

				ThrowIfCannotAddNewChannels(serviceConnection, providerProperties);

				return new DroidBikePowerMeterController(AndroidContext, serviceConnection);
			}
			finally
			{
				// The receiver is needed only while waiting for channel availability, so it is
				// removed on every exit once binding has succeeded.
				AndroidContext.UnregisterReceiver(ChannelProviderStateChangedReceiver);
			}
		}

		private void ThrowIfCannotAddNewChannels(AntRadioServiceConnection serviceConnection, ChannelProviderProperties channelProviderProperties)
		{
			if (!channelProviderProperties.IsAllowedToAddNewChannels)
			{
				AndroidContext.UnbindService(serviceConnection);
				throw new Exception("Can't add new ANT channels. Service will not start");
			}
		}

		private AntRadioServiceConnection StartAntChannelService()
		{
			AndroidContext.RegisterReceiver(ChannelProviderStateChangedReceiver, new IntentFilter("com.evralix.ant.intent.action.CHANNEL_PROVIDER_STATE_CHANGED"));

			var serviceConnection = new AntRadioServiceConnection();
			try
			{
				ThrowIfServiceBindingFailed(AntService.BindService(AndroidContext, serviceConnection));
			}
			catch
			{
				// A failed bind throws before Start enters its try, so its finally never runs and
				// the receiver registered above is removed here instead.
				AndroidContext.UnregisterReceiver(ChannelProviderStateChangedReceiver);
				throw;
			}

			return serviceConnection;
		}

		private Task<ChannelProviderProperties> WaitForNextChannelProviderChangeEvent()
		{
			var tcs = new TaskCompletionSource<ChannelProviderProperties>();
			ChannelProviderStateChangedReceiver.OnChanged += OnChanged;

			return tcs.Task;

			// One-shot handler: it completes the task with the first broadcast and then detaches
			// itself, so later broadcasts have no effect.
			void OnChanged(ChannelProviderProperties channelProviderProperties)
			{
				tcs.TrySetResult(channelProviderProperties);
				ChannelProviderStateChangedReceiver.OnChanged -= OnChanged;
			}
		}

		private static void ThrowIfServiceBindingFailed(bool serviceIsBound)
		{
			if (!serviceIsBound)
			{
				throw new Exception("Could not start AntService. Verify that ANT Radio Service is installed on Android device.");
			}
		}
	}
}
