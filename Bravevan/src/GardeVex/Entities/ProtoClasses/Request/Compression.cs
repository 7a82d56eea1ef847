/*
 * Generated Protobuf enum naming the compression applied to a payload, with OriginalName holding
 * the schema names for text formatting.
 */
using g = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Bravevan.GardeVex.Entities.ProtoClasses.Request {

  /// <summary>Compression algorithms used on the server</summary>
  public enum Compression {
    /// <summary>
    /// Zero, so a message that never sets compression reads as None.
    /// </summary>
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("LZSS")] Lzss = 1,
  }
}
#endregion Designer generated code
