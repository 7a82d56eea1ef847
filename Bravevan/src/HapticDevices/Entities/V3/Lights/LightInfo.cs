/*
 * Describes one button light by id, color and position. Equality compares all three values, and a
 * helper folds the lit lights into a bitmask.
 */
using System;
using System.Collections.Generic;

namespace Bravevan.HapticDevices.Entities.V3.Lights
{
    public class LightInfo
    {
        public bool IsOff => !IsOn;
        public int Id { get; }
        public Colors Color { get; }
        public Positions Position { get; }
        public bool IsOn { get; internal set; } = false;

        public LightInfo(int id, Colors color, Positions position)
        {
            Color = color;
            Id = ValidateId(id);
            Position = position;
        }

        /// <summary>
        /// For Id 3 the mask is 1 &lt;&lt; 3 = 8.
        /// </summary>
        public int IdMask => 1 << Id;

        /// <summary>
        /// Only lights whose IsOn is true contribute. With Red (id 0) and Green (id 3) on, the
        /// result is 1 | 8 = 9.
        /// </summary>
        public static int ButtonsStateMask(IEnumerable<LightInfo> lights)
        {
            var mask = 0;
            foreach (var ledInfo in lights)
            {
                if (ledInfo.IsOn)
                    mask |= ledInfo.IdMask;
            }

            return mask;
        }

        public override bool Equals(object obj)
        {
            if (obj is LightInfo ledInfo)
                return Id == ledInfo.Id && Color == ledInfo.Color && Position == ledInfo.Position;
            return false;
        }

        /// <summary>
        /// object.Equals returns true when both sides are null, false when only one is null, and
        /// otherwise calls the Equals override above.
        /// </summary>
        public static bool operator ==(LightInfo ledA, LightInfo ledB) => object.Equals(ledA, ledB);
        public static bool operator !=(LightInfo ledA, LightInfo ledB) => !object.Equals(ledA, ledB);

        /// <summary>
        /// Limits ids to 0 through 3 inclusive, so every mask fits in the low four bits.
        /// </summary>
        static int ValidateId(int id)
        {
            if (0 > id || id > 3)
                throw new ArgumentException("It should be between 0 and 3", nameof(id));
            return id;
        }
    }
}
