/*
 * Generated Protobuf enum for the charger's state, where wire values 1 and 2 separate discharging
 * from charging.
 */
using g = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Bravevan.GardeVex.Entities.ProtoClasses.Notification {

  /// <summary>Current state of the charger</summary>
  public enum ChargingState {
    /// <summary>
    /// An unset proto3 field decodes to zero and lands on this member.
    /// </summary>
    [pbr::OriginalName("UNKOWN")] Unkown = 0,
    [pbr::OriginalName("DISCHARGING")] Discharging = 1,
    [pbr::OriginalName("CHARGING")] Charging = 2,
  }
}
#endregion Designer generated code
