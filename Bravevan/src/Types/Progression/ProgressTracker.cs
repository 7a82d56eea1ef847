/*
 * Forwards each value assigned to Progress straight to OnProgress subscribers; nothing is stored,
 * and the property cannot be read.
 */
using System;

namespace Bravevan.Types.Progression
{
    public class ProgressTracker : IProgress
    {
        public event Action<double> OnProgress;
        public double Progress
        {
            set { OnProgress?.Invoke(value); }
        }
    }
}
