/*
 * Lets an implementer pass received Android intents to subscribers through one event.
 */
using System;
using Android.Content;

namespace Bravevan.Droid
{
    public interface IReceiveIntents
    {
        event Action<Intent> OnIntentReceived;
    }
}
