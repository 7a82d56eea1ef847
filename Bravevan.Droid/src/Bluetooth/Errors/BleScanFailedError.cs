/*
 * Wraps an Android BLE scan failure code as an error whose message is that code's text form.
 */
using Android.Bluetooth.LE;
using Bravevan.Types;
using System;

namespace Bravevan.Droid.Bluetooth.Errors
{
	internal class BleScanFailedError : BaseError
	{
		public BleScanFailedError(ScanFailure scanFailureCode) : base(String.Format("{0}", scanFailureCode))
		{
			ScanFailureCode = scanFailureCode;
		}

		public ScanFailure ScanFailureCode { get; }
	}
}
