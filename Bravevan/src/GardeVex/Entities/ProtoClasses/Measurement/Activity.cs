/*
 * Generated Protobuf enum that ranks activity intensity, with wire integers 1 to 4 rising from low
 * activity to sprinting. OriginalName attributes supply the schema names that Google.Protobuf uses
 * when it formats or parses enums by name.
 */
using g = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Bravevan.GardeVex.Entities.ProtoClasses.Measurement {

  /// <summary>Types of activity</summary>
  public enum Activity {
    /// <summary>
    /// Zero is the proto3 default, so an unset or absent field reads as this member.
    /// </summary>
    [pbr::OriginalName("UNKOWN")] Unkown = 0,
    [pbr::OriginalName("LOW_ACTIVITY")] LowActivity = 1,
    [pbr::OriginalName("WALKING")] Walking = 2,
    [pbr::OriginalName("RUNNING")] Running = 3,
    [pbr::OriginalName("SPRINTING")] Sprinting = 4,
  }
}
#endregion Designer generated code
