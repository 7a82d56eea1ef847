/*
 * Raises OnProgress with a double; this contract does not fix its scale.
 */
using System;

namespace Bravevan.Types.Progression
{
    public interface IProgress
    {
        event Action<double> OnProgress;
    }
}
