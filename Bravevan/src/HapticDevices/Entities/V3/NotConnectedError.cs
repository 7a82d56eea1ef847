/*
 * Raised by HapticDevice when a service property is read while the Bluetooth device is
 * disconnected. The message names the requested service type.
 */
using System;
using Bravevan.Types;

namespace Bravevan.HapticDevices.Entities.V3
{
	public class NotConnectedError : BaseError
	{
		public NotConnectedError(Type serviceType) : base($"Cannot access wearable service '{serviceType.Name}' when bluetooth device is not connected.")
		{
		}
	}
}
