/*
 * Lets only one caller run guarded work at a time without waiting. Each Reserve overload tries to
 * take the flag under a lock, and if it is already taken it returns without running the delegate.
 * The flag is released in a finally block, so an exception thrown by the work still frees it. The
 * second overload also hands the work a callback that releases the flag early, letting another
 * caller reserve while the current one finishes.
 */
using System;
using System.Threading.Tasks;

namespace Bravevan.Util
{
    /// <summary>
    /// Utility used to notify that a function is being executed.
    /// A function that reserves the flag has priority over functions without a reservation.
    /// </summary>
    public class ExecutionFlag
    {
        private readonly object _lock = new object();
        public bool IsReserved { get; private set; } = false;

        private bool TryReservingFlag()
        {
            lock (_lock)
            {
                if (IsReserved)
                    return false;

                // The assignment sets the flag and returns true in one step, inside the lock.
                return IsReserved = true;
            }
        }

        public void Reserve(Action executeWhileFlagIsReserved)
        {
            if (TryReservingFlag())
            {
                try
                {
                    executeWhileFlagIsReserved();
                }
                finally
                {
                    IsReserved = false;
                }
            }
        }

        public delegate void ForegoReservation();

        public void Reserve(Action<ForegoReservation> executeWhileFlagIsReserved)
        {
            if (TryReservingFlag())
            {
                bool released = false;
                // The released guard makes the callback idempotent: an early call followed by the
                // call in finally clears the flag only once, so a reservation taken by another
                // caller in between is not undone.
                ForegoReservation release = () =>
                {
                    lock (_lock)
                    {
                        if (!released)
                        {
                            released = true;
                            IsReserved = false;
                        }
                    }
                };
                try
                {
                    executeWhileFlagIsReserved(release);
                }
                finally
                {
                    release();
                }
            }
        }

        /// <summary>
        /// Holds the flag until the awaited task finishes; when the flag is already taken, it
        /// returns a completed task without running anything.
        /// </summary>
        public async Task Reserve(Func<Task> executeAsyncWhileFlagIsReserved)
        {
            if (TryReservingFlag())
            {
                try
                {
                    await executeAsyncWhileFlagIsReserved();
                }
                finally
                {
                    IsReserved = false;
                }
            }
        }
    }
}
