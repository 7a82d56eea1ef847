/*
 * Stores an age as two unsigned counts, Years and Months, and converts it to and from the protobuf
 * binary wire format. Writing runs WriteTo → InternalWriteTo. CalculateSize predicts the exact
 * byte count that a parent message needs for its length prefix. Reading runs MergeFrom(stream) →
 * InternalMergeFrom, which loops over tags and assigns fields. Zero means unset, so it is skipped
 * when writing, sizing, hashing and merging, and a zero from another message never overwrites a
 * set value. Tags the parser does not recognise are kept in _unknownFields and written back out,
 * so that data survives a round trip.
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
public sealed partial class Age : pb::IMessage<Age>, pb::IBufferMessage {
  /// <summary>
  /// Holds the tag/value pairs read from input that match neither known field. It stays null until
  /// the first such pair arrives. It is cloned, merged, compared, hashed, sized and re-emitted
  /// along with the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Age> Parser { get { return _parser; } }
  /// <summary>
  /// Shared parser whose factory yields an empty Age. Parsing creates a fresh instance and merges
  /// the input into it.
  /// </summary>
  private static readonly pb::MessageParser<Age> _parser = new pb::MessageParser<Age>(() => new Age());

  /// <summary>
  /// Returns the entry at index 1 of the message types listed by SessionReflection, so this class
  /// is bound to that position in the list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionReflection.Descriptor.MessageTypes[1]; }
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
  public Age() {
  }

  /// <summary>
  /// Used by Clone. Both counts are value types and are copied directly. The unknown-field set is
  /// cloned, so the copy and the source do not share it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Age(Age other) : this() {
    years_ = other.years_;
    months_ = other.months_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Age Clone() {
    return new Age(this);
  }

  /// <summary>Field number for the "years" field.</summary>
  public const int YearsFieldNumber = 1;
  /// <summary>
  /// Field 1, written under wire tag 8, which is (1 &lt;&lt; 3) | 0 for a varint.
  /// </summary>
  private uint years_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Years {
    get { return years_; }
    set {
      years_ = value;
    }
  }

  /// <summary>Field number for the "months" field.</summary>
  public const int MonthsFieldNumber = 2;
  /// <summary>
  /// Field 2, written under wire tag 16, which is (2 &lt;&lt; 3) | 0. The setter stores any uint as
  /// given, so a Months value above 11 is not carried into Years.
  /// </summary>
  private uint months_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Months {
    get { return months_; }
    set {
      months_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Age);
  }

  /// <summary>
  /// A null argument gives false and the same instance gives true. Otherwise both counts and the
  /// unknown fields must match, so two ages with equal counts but different retained unknown data
  /// compare unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Age other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Years != other.Years) return false;
    if (Months != other.Months) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each non-zero count and of the unknown set. Zero counts
  /// are left out, which keeps the hash in step with Equals because unset and zero are the same
  /// value. Example: Years=2 and Months=2 gives 1 ^ 2 ^ 2 = 1, the same as an empty Age; equal
  /// hashes do not imply equal messages.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (Years != 0) hash ^= Years.GetHashCode();
    if (Months != 0) hash ^= Months.GetHashCode();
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
  /// Writes the fields in field-number order, each as a tag followed by a varint, omitting zeros,
  /// then replays the unknown fields. Example: Years=30 and Months=5 emit the bytes 08 1E 10 05.
  /// Any change here must be mirrored in CalculateSize.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Years != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Years);
    }
    if (Months != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Months);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Must return exactly the number of bytes InternalWriteTo produces. Each set field costs one tag
  /// byte plus its varint length. Example: Years=30 costs 1+1, while Years=300 costs 1+2 because
  /// 300 exceeds 127.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Years != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Years);
    }
    if (Months != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Months);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// A null argument is ignored. Non-zero counts from other overwrite this message's counts, but
  /// zeros leave the current values, so a merge cannot reset a count to zero. The two unknown-field
  /// sets are combined.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Age other) {
    if (other == null) {
      return;
    }
    if (other.Years != 0) {
      Years = other.Years;
    }
    if (other.Months != 0) {
      Months = other.Months;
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
    // ReadTag yields 0 at the end of input, which ends the loop. A repeated tag overwrites the
    // earlier value, so the last occurrence wins. Any other tag goes to _unknownFields, including
    // a known field number sent with a different wire type.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Years = input.ReadUInt32();
          break;
        }
        case 16: {
          Months = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
