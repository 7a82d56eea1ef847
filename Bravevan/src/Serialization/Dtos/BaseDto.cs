using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using Bravevan.Types;
using Bravevan.Util.DatesAndTime;

namespace Bravevan.Serialization.Dtos
{
    /// <summary>
    /// A basic data transfer object to support serialization.
    /// Any DTOs should directly or incidrectly derive from this class.
    /// </summary>
    public abstract class BaseDto
    {
    }
}
