/*
 * Generated Protobuf enum for the sex field of session data, with OriginalName giving the schema
 * names.
 */
using g = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Bravevan.GardeVex.Entities.ProtoClasses.Session {

  /// <summary>at-birth sex assignments</summary>
  public enum Sex {
    /// <summary>
    /// Zero is the proto3 default, so an unset field reads as this member.
    /// </summary>
    [pbr::OriginalName("UNKOWN")] Unkown = 0,
    [pbr::OriginalName("MALE")] Male = 1,
    [pbr::OriginalName("FEMALE")] Female = 2,
  }
}
#endregion Designer generated code
