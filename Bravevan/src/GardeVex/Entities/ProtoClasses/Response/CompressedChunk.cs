/*
 * Holds one compressed sensor-data chunk as a protobuf message whose only payload is a byte string
 * in one of five mutually exclusive slots: accel, eda, heart rate, skin temperature or actigraphy.
 * measurementCase_ records which slot is active and measurement_ holds its bytes; the getters,
 * Equals, GetHashCode, the writer and CalculateSize all branch on that case, so the setters and
 * ClearMeasurement always change the two fields together. Parsing through Parser or
 * MergeFrom(CodedInputStream) reaches InternalMergeFrom, which routes each wire tag to a setter,
 * and WriteTo reaches InternalWriteTo. Unrecognised fields are kept in _unknownFields and written
 * back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bravevan.GardeVex.Entities.ProtoClasses.Response {

  /// <summary>
  /// Request: R-040 Data Upload—Sensors-to-Device Request
  /// 
  /// The sensor data are all uploaded as independent chunks.  Each chunk is
  /// compressed individually.  A recording will have many of these chunks.
  /// The uncompressed form of these chunks have bytes in an order defined
  /// by the spec.
  ///
  /// Compression applies only to the oneofs.  It is deterministic(ie same data always
  /// compresses to the same binary).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class CompressedChunk : pb::IMessage<CompressedChunk>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory yields an empty chunk in case None for parsing to fill; Parser
    /// exposes this single instance.
    /// </summary>
    private static readonly pb::MessageParser<CompressedChunk> _parser = new pb::MessageParser<CompressedChunk>(() => new CompressedChunk());
    /// <summary>
    /// Fields read off the wire under tags this class does not handle; null until the first one is
    /// seen, which is why Equals, GetHashCode, InternalWriteTo and CalculateSize all allow for
    /// null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CompressedChunk> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 is this message's position in the message list of the descriptor held by
      // ResponseReflection; reflection and ToString depend on it, so it has to follow that list's
      // order.
      get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Starts at None, so a new or cleared chunk reports no payload and every payload getter
    /// returns ByteString.Empty.
    /// </summary>
    private CompressedChunk.MeasurementOneofCase measurementCase_ = CompressedChunk.MeasurementOneofCase.None;

    // NOTE: We cannot call this type "CompressedChunkOneofCase" because
    // older compilers treat an inner type name as also defining the outer type name,
    // leading to ambiguous member errors.
    public enum MeasurementOneofCase {
      /// <summary>
      /// Each value equals the protobuf field number of its slot, from Accel 1 to Actigraphy 5, and
      /// GetHashCode mixes these numbers in as ints.
      /// </summary>
      None = 0,
      Accel = 1,
      Eda = 2,
      HeartRate = 3,
      SkinTemp = 4,
      Actigraphy = 5,
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CompressedChunk() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CompressedChunk(CompressedChunk other) : this() {
      // Only the active slot is copied, and the same ByteString instance is assigned through the
      // setter, which also sets the matching case; a source in case None leaves the copy in None.
      switch (other.MeasurementCase) {
        case MeasurementOneofCase.Accel:
          Accel = other.Accel;
          break;
        case MeasurementOneofCase.Eda:
          Eda = other.Eda;
          break;
        case MeasurementOneofCase.HeartRate:
          HeartRate = other.HeartRate;
          break;
        case MeasurementOneofCase.SkinTemp:
          SkinTemp = other.SkinTemp;
          break;
        case MeasurementOneofCase.Actigraphy:
          Actigraphy = other.Actigraphy;
          break;
      }

      // Cloned rather than shared, so later merges into the copy's unknown fields leave the
      // source's set alone.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CompressedChunk Clone() {
      return new CompressedChunk(this);
    }

    /// <summary>Field number for the "accel" field.</summary>
    public const int AccelFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString Accel {
      // An inactive slot reads as ByteString.Empty, never null, so only MeasurementCase can tell
      // an absent payload from an empty one.
      get { return measurementCase_ == MeasurementOneofCase.Accel ? (pb::ByteString) measurement_ : pb::ByteString.Empty; }
      set {
        // A null value throws from CheckNotNull instead of clearing the slot, so ClearMeasurement
        // is the way to reset. Because all five slots share measurement_, setting this one
        // discards any bytes another slot held.
        measurement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        measurementCase_ = MeasurementOneofCase.Accel;
      }
    }

    /// <summary>Field number for the "eda" field.</summary>
    public const int EdaFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString Eda {
      get { return measurementCase_ == MeasurementOneofCase.Eda ? (pb::ByteString) measurement_ : pb::ByteString.Empty; }
      set {
        measurement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        measurementCase_ = MeasurementOneofCase.Eda;
      }
    }

    /// <summary>Field number for the "heart_rate" field.</summary>
    public const int HeartRateFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString HeartRate {
      get { return measurementCase_ == MeasurementOneofCase.HeartRate ? (pb::ByteString) measurement_ : pb::ByteString.Empty; }
      set {
        measurement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        measurementCase_ = MeasurementOneofCase.HeartRate;
      }
    }

    /// <summary>Field number for the "skin_temp" field.</summary>
    public const int SkinTempFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString SkinTemp {
      get { return measurementCase_ == MeasurementOneofCase.SkinTemp ? (pb::ByteString) measurement_ : pb::ByteString.Empty; }
      set {
        measurement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        measurementCase_ = MeasurementOneofCase.SkinTemp;
      }
    }

    /// <summary>Field number for the "actigraphy" field.</summary>
    public const int ActigraphyFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString Actigraphy {
      get { return measurementCase_ == MeasurementOneofCase.Actigraphy ? (pb::ByteString) measurement_ : pb::ByteString.Empty; }
      set {
        measurement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        measurementCase_ = MeasurementOneofCase.Actigraphy;
      }
    }

    /// <summary>
    /// Single storage for whichever slot is active; it is cast back to ByteString only by the
    /// getter whose case matches.
    /// </summary>
    private object measurement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MeasurementOneofCase MeasurementCase {
      get { return measurementCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMeasurement() {
      // Case and storage are reset together, so no bytes stay referenced under a None case.
      measurementCase_ = MeasurementOneofCase.None;
      measurement_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null or non-CompressedChunk argument becomes null through the as cast and so compares
      // unequal.
      return Equals(other as CompressedChunk);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CompressedChunk other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All five getters are compared even though at most one slot is active; inactive slots
      // return Empty on both sides and therefore match.
      if (Accel != other.Accel) return false;
      if (Eda != other.Eda) return false;
      if (HeartRate != other.HeartRate) return false;
      if (SkinTemp != other.SkinTemp) return false;
      if (Actigraphy != other.Actigraphy) return false;
      // Needed because the getters cannot tell an empty active slot from no slot. A chunk with
      // Accel set to an empty ByteString and a new chunk both return Empty from every getter, and
      // only this case check (Accel vs None) separates them.
      if (MeasurementCase != other.MeasurementCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only the active slot's bytes are hashed. XORing in the case number then usually separates
      // equal payloads held in different slots: the same bytes get ^1 as Accel but ^2 as Eda.
      int hash = 1;
      if (measurementCase_ == MeasurementOneofCase.Accel) hash ^= Accel.GetHashCode();
      if (measurementCase_ == MeasurementOneofCase.Eda) hash ^= Eda.GetHashCode();
      if (measurementCase_ == MeasurementOneofCase.HeartRate) hash ^= HeartRate.GetHashCode();
      if (measurementCase_ == MeasurementOneofCase.SkinTemp) hash ^= SkinTemp.GetHashCode();
      if (measurementCase_ == MeasurementOneofCase.Actigraphy) hash ^= Actigraphy.GetHashCode();
      hash ^= (int) measurementCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The stream calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left three bits plus wire type 2, length-delimited:
      // Accel is 1<<3|2 = 10, and Eda 18, HeartRate 26, SkinTemp 34 and Actigraphy 42 follow the
      // same rule. Only one branch can run, and an empty active payload is still written as its
      // tag plus a zero length.
      if (measurementCase_ == MeasurementOneofCase.Accel) {
        output.WriteRawTag(10);
        output.WriteBytes(Accel);
      }
      if (measurementCase_ == MeasurementOneofCase.Eda) {
        output.WriteRawTag(18);
        output.WriteBytes(Eda);
      }
      if (measurementCase_ == MeasurementOneofCase.HeartRate) {
        output.WriteRawTag(26);
        output.WriteBytes(HeartRate);
      }
      if (measurementCase_ == MeasurementOneofCase.SkinTemp) {
        output.WriteRawTag(34);
        output.WriteBytes(SkinTemp);
      }
      if (measurementCase_ == MeasurementOneofCase.Actigraphy) {
        output.WriteRawTag(42);
        output.WriteBytes(Actigraphy);
      }
      // Unknown fields are written after the known slot, so extra fields from a parsed chunk are
      // written back out.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must agree exactly with what InternalWriteTo emits, since the result is used to size
      // output before writing.
      int size = 0;
      if (measurementCase_ == MeasurementOneofCase.Accel) {
        // One tag byte, because tags 10 to 42 each fit in one varint byte, plus the length varint
        // and the data. A 300-byte payload costs 1 + 2 + 300 = 303 bytes, since 300 needs a
        // two-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Accel);
      }
      if (measurementCase_ == MeasurementOneofCase.Eda) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Eda);
      }
      if (measurementCase_ == MeasurementOneofCase.HeartRate) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(HeartRate);
      }
      if (measurementCase_ == MeasurementOneofCase.SkinTemp) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(SkinTemp);
      }
      if (measurementCase_ == MeasurementOneofCase.Actigraphy) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Actigraphy);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CompressedChunk other) {
      // A null source does nothing rather than throw.
      if (other == null) {
        return;
      }
      // Byte strings cannot be combined, so the source's active slot overwrites this chunk's
      // payload, even when that payload sits in a different slot; a source in case None leaves the
      // payload unchanged.
      switch (other.MeasurementCase) {
        case MeasurementOneofCase.Accel:
          Accel = other.Accel;
          break;
        case MeasurementOneofCase.Eda:
          Eda = other.Eda;
          break;
        case MeasurementOneofCase.HeartRate:
          HeartRate = other.HeartRate;
          break;
        case MeasurementOneofCase.SkinTemp:
          SkinTemp = other.SkinTemp;
          break;
        case MeasurementOneofCase.Actigraphy:
          Actigraphy = other.Actigraphy;
          break;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Goes through the stream's parse context into InternalMergeFrom; existing content is merged
      // into, not cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. When slot tags repeat, each setter
      // call replaces the previous payload, so the last one on the wire wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any other tag is stored as an unknown field instead of failing. This includes field
          // numbers 1 to 5 sent with a wire type other than 2.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Accel = input.ReadBytes();
            break;
          }
          case 18: {
            Eda = input.ReadBytes();
            break;
          }
          case 26: {
            HeartRate = input.ReadBytes();
            break;
          }
          case 34: {
            SkinTemp = input.ReadBytes();
            break;
          }
          case 42: {
            Actigraphy = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
