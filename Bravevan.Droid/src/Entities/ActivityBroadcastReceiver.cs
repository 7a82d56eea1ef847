/*
 * Broadcast receiver that raises OnBroadcastReceived with each received intent, dropping the
 * context. With no subscriber, the broadcast is ignored.
 */
using System;
using Android.Content;

namespace Bravevan.Droid.Entities
{
    public class ActivityBroadcastReceiver : BroadcastReceiver
    {
        public event Action<Intent> OnBroadcastReceived;

        public override void OnReceive(Context context, Intent intent)
            => OnBroadcastReceived?.Invoke(intent);
    }
}
