/*
 * Runs an action at most once per delay window: the first call runs it and starts a timer, and
 * calls made before the timer ends are dropped rather than queued.
 */
using System;
using System.Threading.Tasks;

namespace Bravevan.Types
{
    public class ThrottledAction
    {
        private readonly TimeSpan _delay;
        private readonly Action _action;
        public readonly Action Action;
        private bool _isWaiting = false;

        public ThrottledAction(Action theAction, TimeSpan delay)
        {
            _delay = delay;
            _action = theAction;
            // Wraps TryExecute and discards its bool result, so it fits wherever a plain Action is
            // expected.
            Action = () => { TryExecute(); };
        }

        public bool TryExecute()
        {
            if (_isWaiting)
            {
                return false;
            }

            _isWaiting = true;
            _action();

            // The flag is reset by a continuation after the delay instead of by awaiting, so
            // TryExecute returns true immediately.
            Task.Delay(_delay).ContinueWith(_ => _isWaiting = false);
            return true;
        }
    }
}
