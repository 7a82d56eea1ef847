/*
 * Error raised when the device has no network; both constructors use the same fixed message, and
 * one also wraps a cause.
 */
using Bravevan.Types;
using System;

namespace Bravevan.Network.Connectivity
{
    public class NoNetworkError : BaseError
    {
        public NoNetworkError() : base("Device is not connected to a network!")
        {
                
        }
        
        public NoNetworkError(Exception innerException) : base("Device is not connected to a network!", innerException)
        {
                
        }
    }
}
