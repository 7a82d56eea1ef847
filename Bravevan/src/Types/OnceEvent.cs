/*
 * Provides events that fire at most once, where a handler added after firing runs immediately
 * instead of waiting. The generic version also keeps the triggered value and passes it to such
 * late handlers.
 */
using System;

namespace Bravevan.Types
{
    public class OnceEvent
    {
        public bool Triggered { get; private set; } = false;
        private Action _eventHandlers;

        /// <summary>
        /// After triggering, the handler runs at once and is not stored, so in either case it runs
        /// exactly once.
        /// </summary>
        public void Add(Action handler)
        {
            if(Triggered)
                handler();
            else
                _eventHandlers += handler;
        }

        public void Remove(Action handler)
        {
            _eventHandlers -= handler;
        }

        public void Trigger()
        {
            // Triggered is set before the handlers run, so a handler that calls Trigger again does
            // nothing, and a handler that calls Add makes its new handler run at once.
            if(!Triggered)
            {
                Triggered = true;
                _eventHandlers?.Invoke();
                // Clearing the list after firing releases the handler references, since no handler
                // can be invoked from it again.
                _eventHandlers = null;
            }

        }

        /// <summary>
        /// Mutates and returns the same instance, so e += handler leaves e pointing at this event.
        /// </summary>
        public static OnceEvent operator +(OnceEvent e, Action handler)
        {
            e.Add(handler);
            return e;
        }

        public static OnceEvent operator -(OnceEvent e, Action handler)
        {
            e.Remove(handler);
            return e;
        }
    }

    public class OnceEvent<TResult>
    {
        public bool Triggered { get; private set; } = false;
        /// <summary>
        /// Kept after triggering, so handlers added later receive the same value.
        /// </summary>
        private TResult TriggeredObject;

        private event Action<TResult> _eventHandlers;

        public void Add(Action<TResult> handler)
        {
            if (Triggered)
                handler(TriggeredObject);
            else
                _eventHandlers += handler;
        }

        public void Remove(Action<TResult> handler)
        {
            _eventHandlers -= handler;
        }

        public void Trigger(TResult triggeredObject)
        {
            if (!Triggered)
            {
                Triggered = true;
                TriggeredObject = triggeredObject;
                _eventHandlers?.Invoke(triggeredObject);
                _eventHandlers = null;
            }
        }

        public static OnceEvent<TResult> operator +(OnceEvent<TResult> e, Action<TResult> handler)
        {
            e.Add(handler);
            return e;
        }

        public static OnceEvent<TResult> operator -(OnceEvent<TResult> e, Action<TResult> handler)
        {
            e.Remove(handler);
            return e;
        }
    }
}
