/*
 * A timestamped batch of X, Y, Z integer samples; RenridorAccXYZData holds one sample.
 */
using Newtonsoft.Json;
using System;

namespace Bravevan.Renridor.Entities
{
    public class RenridorAccData
    {
        public RenridorAccXYZData[] Data { get; set; }
        public DateTime TimeStamp { get; set; }
    }

    public class RenridorAccXYZData
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
    }
}
