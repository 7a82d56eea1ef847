using Bravevan.HapticDevices.Entities.Haptic;
using Bravevan.HapticIcons.Entities;
using SelbeVan.HapticIcons.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bravevan.HapticDevices.Entities.Haptic
{
    /// <summary>
    /// Abstract base for driving the wearable's vibration motors. Subclasses play icons, stop
    /// motors and report completion through RaiseIconFinishedEvent.
    /// </summary>
    public abstract class IHapticActuators
    {
        /// <summary>
        /// Set only in the constructor and never null afterwards.
        /// </summary>
        public IReadOnlyCollection<MotorInfo> MotorsInfo { get; }

        /// <summary>
        /// Notifies when an icon has finished playing. This removes the issue of waiting on a finite duration.
        /// </summary>
        public event Action<HapticIcon> OnIconFinished;

        /// <summary>
        /// Internal, so only this assembly, or one granted its internals, can derive. The caller's
        /// array is kept, not copied. A null array throws ArgumentNullException.
        /// </summary>
        internal IHapticActuators(MotorInfo[] motorsInfo)
        {
            MotorsInfo = motorsInfo ?? throw new ArgumentNullException(nameof(motorsInfo));
        }
        /// <summary>
        /// Play a sequence of vibrating pulses. 
        /// </summary>
        /// <param name="hapticIcon">Actual icon contains vibration and pause sizes, amplitudes, durations and motor IDs.</param>
        /// <param name="lowAmplitudeOffset">Offset for deficient amplitudes.</param>
        /// <param name="maxAmplitudeFactor">Factor for double/half the total amplitude.</param>
        public abstract Task PlayHapticIcon(HapticIcon hapticIcon, float lowAmplitudeOffset, float maxAmplitudeFactor);

        /// <summary>
        /// Play a sequence of vibrating pulses. 
        /// </summary>
        /// <param name="hapticIcon">Actual icon contains vibration and pause sizes, amplitudes, durations and motor IDs.</param>
        public Task PlayHapticIcon(HapticIcon hapticIcon)
        {
            // Uses offset 0 and factor 1. By the parameter docs, a factor of 2 doubles and 0.5
            // halves the amplitude, so 1 leaves it as is.
            return PlayHapticIcon(hapticIcon, 0, 1);
        }

        /// <summary>
        /// Stop all motors immediately.
        /// </summary>
        public abstract Task StopAllMotors();

        /// <summary>
        /// Derived classes cannot raise an event declared here, hence this helper. With no
        /// subscribers it does nothing. Handlers run synchronously on the caller's thread.
        /// </summary>
        protected void RaiseIconFinishedEvent(HapticIcon iconThatFinished)
        {
            OnIconFinished?.Invoke(iconThatFinished);
        }
    }
}
