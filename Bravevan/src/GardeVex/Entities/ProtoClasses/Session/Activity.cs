/*
 * Generated Protobuf enum of session activity categories. Its integers do not line up with the
 * measurement Activity enum: Running is 2 here but 3 there, so convert between them by member, not
 * by number.
 */
using g = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Bravevan.GardeVex.Entities.ProtoClasses.Session {

  /// <summary>Types of activities</summary>
  public enum Activity {
    [pbr::OriginalName("UNKOWN_ACTIVTY")] UnkownActivty = 0,
    /// <summary>
    /// Numbering jumps from 0 to 2, so casting 1 to this enum yields no named member.
    /// </summary>
    [pbr::OriginalName("RUNNING")] Running = 2,
    [pbr::OriginalName("RESTING")] Resting = 3,
    [pbr::OriginalName("CYCLING")] Cycling = 4,
    [pbr::OriginalName("WEIGHTS")] Weights = 5,
    [pbr::OriginalName("AEROBICS")] Aerobics = 6,
    [pbr::OriginalName("NONEXERCISE")] Nonexercise = 7,
  }
}
#endregion Designer generated code
