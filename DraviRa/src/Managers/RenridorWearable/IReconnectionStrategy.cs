/*
 * Raises events with the affected device model when its connection is interrupted, when
 * reconnection fails and when it succeeds; it can be disposed.
 */
using DraviRa.Models;

using System;

namespace DraviRa.Managers.RenridorWearable
{
    public interface IReconnectionStrategy : IDisposable
    {
        event Action<RenridorDeviceModel> OnConnectionInterrupted;
        event Action<RenridorDeviceModel> OnReconnectionFailed;
        event Action<RenridorDeviceModel> OnReconnectionSuccess;   
    }
}
