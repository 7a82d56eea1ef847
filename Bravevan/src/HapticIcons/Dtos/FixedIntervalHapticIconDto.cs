/*
 * Transfer objects for fixed-interval haptic icons and their per-motor data. Each direction first
 * lets the base class copy the shared fields, then handles what is specific to this type. Motor
 * intervals travel as whole milliseconds.
 */
using System;
using System.Linq;
using Bravevan.DependencyInjection;
using Bravevan.HapticIcons.Entities;
using Bravevan.IO.Helpers;
using Bravevan.Serialization.Dtos;
using Bravevan.TypeConversion;
using SelbeVan.HapticIcons.Entities;

namespace Bravevan.HapticIcons.Dtos
{
	public class FixedIntervalHapticIconDto : HapticIconDto, IConvertTo<FixedIntervalHapticIcon>
	{
		/// <summary>
		/// Type discriminator, defaulting to this class's name.
		/// </summary>
		public override string type { get; set; } = nameof(FixedIntervalHapticIconDto);

		public int? hapticIconId;

		public FixedIntervalMotorDataDto[] motorData;

		public override void PopulateDtoWithEntity(HapticIcon entity)
		{
			base.PopulateDtoWithEntity(entity);
			// Other HapticIcon subtypes get only the base fields; motorData stays unchanged.
			if (entity is FixedIntervalHapticIcon fixedIntervalHapticIcon)
			{
				// The ?. keeps motorData null when the conversion returns null.
				motorData = fixedIntervalHapticIcon.MotorData.ConvertEnumerable<FixedIntervalMotorDataDto>()?.ToArray();
			}
		}

		protected override void PopulateEntityWithDto(HapticIcon entity)
		{
			base.PopulateEntityWithDto(entity);
			if (entity is FixedIntervalHapticIcon fixedIntervalHapticIcon)
			{
				fixedIntervalHapticIcon.MotorData = motorData.ConvertEnumerable<FixedIntervalMotorData>()?.ToArray();
			}
		}

		public void ConvertTo(out FixedIntervalHapticIcon entity)
		{
			// A new entity is created and filled from this DTO, so callers never share an existing
			// instance.
			entity = new FixedIntervalHapticIcon();
			PopulateEntityWithDto(entity);
		}

		/// <summary>
		/// Even through the base-typed overload, the result is a FixedIntervalHapticIcon produced
		/// by the generic Convert.
		/// </summary>
		public override void ConvertTo(out HapticIcon entity) => entity = this.Convert<FixedIntervalHapticIcon>();
	}

	public class FixedIntervalMotorDataDto : EntityDto<FixedIntervalMotorData>
	{
		public int? id;

		public int? hapticIconId;

		/// <summary>
		/// Defaults to motor 0 when not set.
		/// </summary>
		public int motorId = 0;

		public int interval;

		public float[] amplitudePoints;

		public override void PopulateDtoWithEntity(FixedIntervalMotorData entity)
		{
			base.PopulateDtoWithEntity(entity);
			// The cast truncates, so an interval of 1500.9 ms is sent as 1500.
			interval = (int)entity.Interval.TotalMilliseconds;
		}

		protected override void PopulateEntityWithDto(FixedIntervalMotorData entity)
		{
			base.PopulateEntityWithDto(entity);
			// Rebuilds the interval from the whole-millisecond value.
			entity.Interval = TimeSpan.FromMilliseconds(interval);
		}

		public override void ConvertTo(out FixedIntervalMotorData entity)
		{
			entity = new FixedIntervalMotorData();
			PopulateEntityWithDto(entity);
		}
	}

}
