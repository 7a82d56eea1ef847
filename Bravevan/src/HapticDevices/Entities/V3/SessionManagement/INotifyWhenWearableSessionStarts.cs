/*
 * Internal contract for types that raise a parameterless event when a wearable session starts.
 */
using System;

namespace Bravevan.HapticDevices.Entities.V3.SessionManagement
{
    interface INotifyWhenWearableSessionStarts
    {  
        event Action OnSessionStarts;
    }
}
