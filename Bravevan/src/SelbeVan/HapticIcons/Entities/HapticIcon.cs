/*
 * Base class for haptic icons, holding id, code, name and description. Each subclass supplies its
 * play duration and its conversion to HapticIconDto. Id is nullable, so an icon can exist without
 * one.
 */
using Bravevan;
using Bravevan.HapticIcons.Dtos;
using Bravevan.Types;
using System;
using Bravevan.TypeConversion;

namespace SelbeVan.HapticIcons.Entities
{
    public abstract class HapticIcon : Bravevan.Serialization.Entities.BaseEntity, IConvertTo<HapticIconDto>
    {
        public int? Id;
        public string Code;
        public string Name;
        public string Description;

        /// <summary>
        /// The play time of the icon.
        /// </summary>
        public abstract TimeSpan Duration { get; }

        public abstract void ConvertTo(out HapticIconDto convertedInstance);
    }
}
