/*
 * Describes one physical button by id, color and position, plus its current up/down state and the
 * time it went down. The id also gives a bit in a pressed-buttons bitmask.
 */
using System;
using System.Collections.Generic;

namespace Bravevan.HapticDevices.Entities.V3.Buttons
{
	public class ButtonInfo
	{
		public bool IsPressed => IsDown;
		public bool IsUp => !IsDown;
		public bool IsReleased => IsUp;
		public int Id { get; }
		public Colors Color { get; }
		public Positions Position { get; }
		public bool IsDown { get; internal set; } = false;
		/// <summary>
		/// Set by ButtonsSensor when a press starts; Clone carries it forward so the press time
		/// survives each new reading.
		/// </summary>
		internal DateTime DownTime;

		internal ButtonInfo(int id, Colors color, Positions position)
		{
			if (0 > id && id > 3/* index 0 to 3 */)
				throw new ArgumentException("It should be between 0 and 3", nameof(id));

			Id = id;
			Color = color;
			Position = position;
		}

		/// <summary>
		/// Copies identity and DownTime but not IsDown, which starts false for the caller to set.
		/// </summary>
		internal static ButtonInfo Clone(ButtonInfo button)
		{
			return new ButtonInfo(button.Id, button.Color, button.Position)
			{
				DownTime = button.DownTime
			};
		}

		public int IdMask => 1 << Id;

		/// <summary>
		/// Sets each pressed button's bit: buttons 0 and 3 pressed give 1 | 8 = 9.
		/// </summary>
		public static int ButtonsStateMask(IEnumerable<ButtonInfo> buttons)
		{
			var mask = 0;
			foreach (var button in buttons)
			{
				if (button.IsPressed)
					mask |= button.IdMask;
			}

			return mask;
		}

		public override bool Equals(object obj)
		{
			if(obj is ButtonInfo other)
			{
				// IsDown and DownTime are not compared, so a pressed and a released copy of one
				// button are equal.
				return Id == other.Id && Color == other.Color && Position == other.Position;
			}

			return false;
		}
	}
}
