/*
 * Plain data: an unsigned interval and an array of unsigned samples.
 */
using Newtonsoft.Json;

namespace Bravevan.Renridor.Entities
{
    public class RenridorExerciseData
    {
        public uint Interval { get; set; }
        public uint[] Samples { get; set; }
    }
}
