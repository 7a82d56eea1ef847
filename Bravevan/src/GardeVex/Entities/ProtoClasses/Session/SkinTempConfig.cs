/*
 * Wraps one optional DutyCycle sub-message and converts it to and from the protobuf wire format,
 * keeping unrecognised fields so that they survive a round trip. Writing goes WriteTo →
 * InternalWriteTo, with CalculateSize giving the matching byte count. Reading goes
 * MergeFrom(stream) → InternalMergeFrom. Presence is marked by null alone: a null DutyCycle is
 * skipped everywhere, while a non-null one is written even when all of its own fields are unset.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bravevan.GardeVex.Entities.ProtoClasses.Session {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class SkinTempConfig : pb::IMessage<SkinTempConfig>, pb::IBufferMessage {
  /// <summary>
  /// Holds the tag/value pairs read from input that are not field 1. It stays null until one
  /// arrives and is cloned, merged, compared, hashed, sized and written back.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SkinTempConfig> Parser { get { return _parser; } }
  /// <summary>
  /// Shared parser whose factory yields an empty SkinTempConfig, into which the parsed input is
  /// merged.
  /// </summary>
  private static readonly pb::MessageParser<SkinTempConfig> _parser = new pb::MessageParser<SkinTempConfig>(() => new SkinTempConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Returns the entry at index 3 of SessionReflection's message types, which binds this class to
    // that position in the list.
    get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SkinTempConfig() {
  }

  /// <summary>
  /// Clones DutyCycle when present, so the copy never shares that sub-message with the source. The
  /// unknown-field set is cloned as well.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SkinTempConfig(SkinTempConfig other) : this() {
    dutyCycle_ = other.dutyCycle_ != null ? other.dutyCycle_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SkinTempConfig Clone() {
    return new SkinTempConfig(this);
  }

  /// <summary>Field number for the "duty_cycle" field.</summary>
  public const int DutyCycleFieldNumber = 1;
  /// <summary>
  /// Field 1, written under wire tag 10, which is (1 &lt;&lt; 3) | 2 for a length-delimited value.
  /// Null means absent. The setter keeps the reference it is given, so changes made through either
  /// holder are visible to both.
  /// </summary>
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DutyCycle dutyCycle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DutyCycle DutyCycle {
    get { return dutyCycle_; }
    set {
      dutyCycle_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as SkinTempConfig);
  }

  /// <summary>
  /// A null argument gives false and the same instance gives true. DutyCycle is compared with
  /// object.Equals, so two nulls match but null and an empty DutyCycle do not. The unknown fields
  /// must also match.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SkinTempConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(DutyCycle, other.DutyCycle)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Starts at 1 and XORs in the DutyCycle hash when it is present and the unknown-set hash when
  /// that exists. An empty config therefore hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (dutyCycle_ != null) hash ^= DutyCycle.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Returns the message rendered as JSON text by the library's diagnostic formatter.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Stream entry point. WriteRawMessage hands control to InternalWriteTo below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  /// <summary>
  /// Writes tag 10 and the length-prefixed DutyCycle whenever it is non-null, then replays the
  /// unknown fields. An empty DutyCycle still produces two bytes: the tag and a zero length.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (dutyCycle_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(DutyCycle);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Must equal what InternalWriteTo emits. That is one tag byte plus ComputeMessageSize, which
  /// includes the length prefix, plus the unknown fields. Example: an empty DutyCycle gives 1 + 1 =
  /// 2, and a null one gives 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (dutyCycle_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DutyCycle);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// A null argument is ignored. If other has a DutyCycle, this message creates an empty one when
  /// it has none and then merges other's into it field by field, so no reference to other's object
  /// is taken. Unknown fields from both are combined.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SkinTempConfig other) {
    if (other == null) {
      return;
    }
    if (other.dutyCycle_ != null) {
      if (dutyCycle_ == null) {
        DutyCycle = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DutyCycle();
      }
      DutyCycle.MergeFrom(other.DutyCycle);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Stream entry point. ReadRawMessage drives InternalMergeFrom below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // The loop ends when ReadTag returns 0 at the end of input. A repeated tag 10 merges into the
    // same DutyCycle instead of replacing it. Every other tag is kept in _unknownFields.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // DutyCycle is created only when tag 10 appears, so input without that tag leaves it
          // null.
          if (dutyCycle_ == null) {
            DutyCycle = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DutyCycle();
          }
          input.ReadMessage(DutyCycle);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
