/*
 * Error wrapping the exception thrown while a connection was being made.
 */
using System;
using Bravevan.Types;

namespace Bravevan.Bluetooth.Errors
{
    public class ErrorWhileConnectingError : BaseError
    {
        public ErrorWhileConnectingError(Exception innerError) : base(innerError)
        {
        }
    }
}
