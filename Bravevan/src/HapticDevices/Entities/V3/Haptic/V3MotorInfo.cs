/*
 * Describes one V3 motor, accepting only id 0 or 1. It publishes the amplitude bounds that
 * HapticActuators scales into.
 */
using Bravevan.Types;
using Bravevan.HapticIcons.Entities;
using System;

namespace Bravevan.HapticDevices.Entities.V3.Haptic
{
    public class V3MotorInfo : MotorInfo
    {
        #region Constants

        public const int Max = 127;

        public const int Min = 8;

        /// <summary>
        /// Equals Max minus Min: 127 - 8 = 119.
        /// </summary>
        public const int Range = 119;

        #endregion

        internal V3MotorInfo(int id) : base(id)
        {
            if (id != 0 && id != 1) throw new ArgumentException("It should be 0 or 1.", "id");
        }
    }
}
