/*
 * Defines two protobuf message classes for heart-rate sensor data: a single reading with scalar
 * values, three optional wavelength sub-messages and a list of RRI entries, plus a timed wrapper
 * that holds a list of those readings and a 64-bit timestamp. Serialization goes from WriteTo to
 * the library, which calls back into InternalWriteTo. CalculateSize must predict exactly the bytes
 * InternalWriteTo emits. Parsing enters through the static Parser or MergeFrom(CodedInputStream)
 * and ends in InternalMergeFrom's tag loop. Fields at their default value are neither written nor
 * hashed, and unrecognized tags are kept in _unknownFields so they survive a parse-and-rewrite.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Bravevan.GardeVex.Entities.ProtoClasses.Measurement {

  /// <summary>
  /// Describes the measurement result of the heart rate sensor
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class HeartRateMeasurement : pb::IMessage<HeartRateMeasurement>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser for all threads; its factory supplies an empty instance that parsing then
    /// fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<HeartRateMeasurement> _parser = new pb::MessageParser<HeartRateMeasurement>(() => new HeartRateMeasurement());
    /// <summary>
    /// Holds tags this class does not recognize; stays null until the first unknown tag is read or
    /// merged, which is why every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HeartRateMeasurement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 selects this message from the file descriptor's list of message types, so it must
      // match this message's position in that list.
      get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.MeasurementReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HeartRateMeasurement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HeartRateMeasurement(HeartRateMeasurement other) : this() {
      // Scalars are copied by value; the three sub-messages are cloned so the copy does not share
      // them with the source, and a null sub-message stays null.
      bpm_ = other.bpm_;
      signalQuality_ = other.signalQuality_;
      opticalDc_ = other.opticalDc_;
      offSkin_ = other.offSkin_;
      vo2_ = other.vo2_;
      greenWavelength_ = other.greenWavelength_ != null ? other.greenWavelength_.Clone() : null;
      redWavelength_ = other.redWavelength_ != null ? other.redWavelength_.Clone() : null;
      irWavelength_ = other.irWavelength_ != null ? other.irWavelength_.Clone() : null;
      // The list is never null, so it is cloned without a null check; the copy gets its own list
      // rather than sharing the source's.
      rri_ = other.rri_.Clone();
      ambientLight_ = other.ambientLight_;
      saturated_ = other.saturated_;
      // Copies the unknown-field set too, so a cloned message reserializes any unrecognized data
      // it was parsed with.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HeartRateMeasurement Clone() {
      // Returns a copy that can be changed without affecting this instance, through the copy
      // constructor above.
      return new HeartRateMeasurement(this);
    }

    /// <summary>Field number for the "bpm" field.</summary>
    public const int BpmFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar: zero means unset, and a zero value is never put on the wire.
    /// </summary>
    private uint bpm_;
    /// <summary>
    /// Bpm value derived from the wearables API
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Bpm {
      get { return bpm_; }
      set {
        bpm_ = value;
      }
    }

    /// <summary>Field number for the "signal_quality" field.</summary>
    public const int SignalQualityFieldNumber = 2;
    private uint signalQuality_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint SignalQuality {
      get { return signalQuality_; }
      set {
        signalQuality_ = value;
      }
    }

    /// <summary>Field number for the "optical_dc" field.</summary>
    public const int OpticalDcFieldNumber = 3;
    /// <summary>
    /// Like the other uint fields, written as a varint, so small values take fewer bytes.
    /// </summary>
    private uint opticalDc_;
    /// <summary>
    /// Indicates the average variance of the IR wavelength ReflectedAmbientLight (measurement in the infrared spectrum)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint OpticalDc {
      get { return opticalDc_; }
      set {
        opticalDc_ = value;
      }
    }

    /// <summary>Field number for the "off_skin" field.</summary>
    public const int OffSkinFieldNumber = 4;
    private bool offSkin_;
    /// <summary>
    /// The wearable is not in contact with the skin
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool OffSkin {
      get { return offSkin_; }
      set {
        offSkin_ = value;
      }
    }

    /// <summary>Field number for the "vo2" field.</summary>
    public const int Vo2FieldNumber = 5;
    /// <summary>
    /// Stored as a 32-bit float and written as four fixed bytes rather than a varint.
    /// </summary>
    private float vo2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Vo2 {
      get { return vo2_; }
      set {
        vo2_ = value;
      }
    }

    /// <summary>Field number for the "green_wavelength" field.</summary>
    public const int GreenWavelengthFieldNumber = 6;
    /// <summary>
    /// Null means the sub-message is absent; writing, sizing and hashing all skip it when null, and
    /// parsing or merging creates it when first needed.
    /// </summary>
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength greenWavelength_;
    /// <summary>
    /// Wavelength for Green light
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength GreenWavelength {
      get { return greenWavelength_; }
      set {
        greenWavelength_ = value;
      }
    }

    /// <summary>Field number for the "red_wavelength" field.</summary>
    public const int RedWavelengthFieldNumber = 7;
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength redWavelength_;
    /// <summary>
    /// Wavelength for Red light
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength RedWavelength {
      get { return redWavelength_; }
      set {
        redWavelength_ = value;
      }
    }

    /// <summary>Field number for the "ir_wavelength" field.</summary>
    public const int IrWavelengthFieldNumber = 8;
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength irWavelength_;
    /// <summary>
    /// Wavelength for IR light
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength IrWavelength {
      get { return irWavelength_; }
      set {
        irWavelength_ = value;
      }
    }

    /// <summary>Field number for the "rri" field.</summary>
    public const int RriFieldNumber = 9;
    /// <summary>
    /// Codec tag 74 is (9 &lt;&lt; 3) | 2: field 9 with the length-delimited wire type, and each
    /// RRI entry is written under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RRI> _repeated_rri_codec
        = pb::FieldCodec.ForMessage(74, global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RRI.Parser);
    /// <summary>
    /// Read-only with no setter, so callers change the contents by adding or removing items, never
    /// by replacing the list; this keeps it non-null for copying, equality and writing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RRI> rri_ = new pbc::RepeatedField<global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RRI>();
    /// <summary>
    /// Array of RRI where RRI RR-Interval, a variation used to measure the Heart Rate
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RRI> Rri {
      get { return rri_; }
    }

    /// <summary>Field number for the "ambient_light" field.</summary>
    public const int AmbientLightFieldNumber = 10;
    private uint ambientLight_;
    /// <summary>
    /// Indicates the raw value read from the light sensor
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AmbientLight {
      get { return ambientLight_; }
      set {
        ambientLight_ = value;
      }
    }

    /// <summary>Field number for the "saturated" field.</summary>
    public const int SaturatedFieldNumber = 11;
    private bool saturated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Saturated {
      get { return saturated_; }
      set {
        saturated_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null argument or one of another type becomes null through the cast and so compares
      // unequal.
      return Equals(other as HeartRateMeasurement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HeartRateMeasurement other) {
      // Null is never equal; the same reference is equal without checking fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Bpm != other.Bpm) return false;
      if (SignalQuality != other.SignalQuality) return false;
      if (OpticalDc != other.OpticalDc) return false;
      if (OffSkin != other.OffSkin) return false;
      // Compares the float bit patterns, so NaN equals NaN when the bits match, while 0.0 and -0.0
      // compare unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Vo2, other.Vo2)) return false;
      // object.Equals treats two null sub-messages as equal and one null against one set as
      // unequal, and otherwise uses the sub-message's own Equals.
      if (!object.Equals(GreenWavelength, other.GreenWavelength)) return false;
      if (!object.Equals(RedWavelength, other.RedWavelength)) return false;
      if (!object.Equals(IrWavelength, other.IrWavelength)) return false;
      // Element-wise comparison in order, so the same RRI entries in a different order make the
      // messages unequal.
      if(!rri_.Equals(other.rri_)) return false;
      if (AmbientLight != other.AmbientLight) return false;
      if (Saturated != other.Saturated) return false;
      // Unknown fields count too: two messages with identical known fields but different
      // unrecognized data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Fields at their default value are left out of the XOR, so an unset field and an explicit
      // default hash the same, matching how Equals sees them.
      int hash = 1;
      if (Bpm != 0) hash ^= Bpm.GetHashCode();
      if (SignalQuality != 0) hash ^= SignalQuality.GetHashCode();
      if (OpticalDc != 0) hash ^= OpticalDc.GetHashCode();
      if (OffSkin != false) hash ^= OffSkin.GetHashCode();
      // Uses the same bitwise comparer as Equals so the hash agrees with that comparison.
      if (Vo2 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Vo2);
      if (greenWavelength_ != null) hash ^= GreenWavelength.GetHashCode();
      if (redWavelength_ != null) hash ^= RedWavelength.GetHashCode();
      if (irWavelength_ != null) hash ^= IrWavelength.GetHashCode();
      // The list is always hashed; an empty list still contributes its hash.
      hash ^= rri_.GetHashCode();
      if (AmbientLight != 0) hash ^= AmbientLight.GetHashCode();
      if (Saturated != false) hash ^= Saturated.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON-style text of the message for logs and debugging, not a format meant to be
      // parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the message to the output stream, which calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in field-number order; each tag byte is (field number << 3) | wire type, so
      // 8 is field 1 as a varint and 16 is field 2.
      if (Bpm != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Bpm);
      }
      if (SignalQuality != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SignalQuality);
      }
      if (OpticalDc != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(OpticalDc);
      }
      if (OffSkin != false) {
        output.WriteRawTag(32);
        output.WriteBool(OffSkin);
      }
      if (Vo2 != 0F) {
        // Tag 45 is (5 << 3) | 5: field 5 with the fixed 32-bit wire type that float needs.
        output.WriteRawTag(45);
        output.WriteFloat(Vo2);
      }
      if (greenWavelength_ != null) {
        // Tags 50, 58 and 66 are fields 6, 7 and 8 with the length-delimited type; WriteMessage
        // prefixes the sub-message's length before its bytes.
        output.WriteRawTag(50);
        output.WriteMessage(GreenWavelength);
      }
      if (redWavelength_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(RedWavelength);
      }
      if (irWavelength_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(IrWavelength);
      }
      // Writes one tagged entry per RRI using the codec's tag 74; an empty list writes nothing.
      rri_.WriteTo(ref output, _repeated_rri_codec);
      if (AmbientLight != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(AmbientLight);
      }
      if (Saturated != false) {
        output.WriteRawTag(88);
        output.WriteBool(Saturated);
      }
      // Unrecognized fields kept from parsing are appended after the known ones so they reach the
      // output.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must follow InternalWriteTo branch for branch; if the two disagree, the size written for
      // this message as a sub-message would not match its bytes.
      int size = 0;
      if (Bpm != 0) {
        // One tag byte, since every field number here is below 16, plus the varint length: Bpm 72
        // gives 1 + 1 = 2 bytes, Bpm 300 gives 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Bpm);
      }
      if (SignalQuality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SignalQuality);
      }
      if (OpticalDc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OpticalDc);
      }
      if (OffSkin != false) {
        // A bool is one tag byte plus a one-byte varint.
        size += 1 + 1;
      }
      if (Vo2 != 0F) {
        // A float is one tag byte plus four fixed bytes, whatever its value.
        size += 1 + 4;
      }
      if (greenWavelength_ != null) {
        // ComputeMessageSize counts the length prefix as well as the sub-message's own bytes, and
        // the 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GreenWavelength);
      }
      if (redWavelength_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RedWavelength);
      }
      if (irWavelength_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IrWavelength);
      }
      // Counts tag, length prefix and body for each RRI entry; zero for an empty list.
      size += rri_.CalculateSize(_repeated_rri_codec);
      if (AmbientLight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AmbientLight);
      }
      if (Saturated != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HeartRateMeasurement other) {
      // Merging from null leaves this message unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so a merge can never reset a field to zero: merging a
      // message with Bpm 0 into one with Bpm 72 keeps 72.
      if (other.Bpm != 0) {
        Bpm = other.Bpm;
      }
      if (other.SignalQuality != 0) {
        SignalQuality = other.SignalQuality;
      }
      if (other.OpticalDc != 0) {
        OpticalDc = other.OpticalDc;
      }
      if (other.OffSkin != false) {
        OffSkin = other.OffSkin;
      }
      if (other.Vo2 != 0F) {
        Vo2 = other.Vo2;
      }
      if (other.greenWavelength_ != null) {
        // An absent sub-message is created empty first, so the merge combines field by field
        // instead of taking the other's instance.
        if (greenWavelength_ == null) {
          GreenWavelength = new global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength();
        }
        GreenWavelength.MergeFrom(other.GreenWavelength);
      }
      if (other.redWavelength_ != null) {
        if (redWavelength_ == null) {
          RedWavelength = new global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength();
        }
        RedWavelength.MergeFrom(other.RedWavelength);
      }
      if (other.irWavelength_ != null) {
        if (irWavelength_ == null) {
          IrWavelength = new global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength();
        }
        IrWavelength.MergeFrom(other.IrWavelength);
      }
      // Appends the other message's RRI entries after the existing ones; entries are never
      // replaced or deduplicated.
      rri_.Add(other.rri_);
      if (other.AmbientLight != 0) {
        AmbientLight = other.AmbientLight;
      }
      if (other.Saturated != false) {
        Saturated = other.Saturated;
      }
      // Combines both unknown-field sets; the result stays null only if neither side had any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads from the stream, which calls back into InternalMergeFrom; existing field values are
      // overwritten or added to, not cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's input, which ends the loop; each case value
      // is a complete tag, so the wire type is checked together with the field number.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with a different wire
            // type, is kept as an unknown field rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Bpm = input.ReadUInt32();
            break;
          }
          case 16: {
            SignalQuality = input.ReadUInt32();
            break;
          }
          case 24: {
            OpticalDc = input.ReadUInt32();
            break;
          }
          case 32: {
            OffSkin = input.ReadBool();
            break;
          }
          // Tag 45 reads four fixed bytes for Vo2; a later occurrence of the same tag overwrites
          // the earlier value.
          case 45: {
            Vo2 = input.ReadFloat();
            break;
          }
          case 50: {
            // If the field appears more than once in the input, later occurrences merge into the
            // same instance instead of replacing it.
            if (greenWavelength_ == null) {
              GreenWavelength = new global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength();
            }
            input.ReadMessage(GreenWavelength);
            break;
          }
          case 58: {
            if (redWavelength_ == null) {
              RedWavelength = new global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength();
            }
            input.ReadMessage(RedWavelength);
            break;
          }
          case 66: {
            if (irWavelength_ == null) {
              IrWavelength = new global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength();
            }
            input.ReadMessage(IrWavelength);
            break;
          }
          case 74: {
            // Reads the RRI entry under this tag and appends it to the list, so entries keep their
            // input order.
            rri_.AddEntriesFrom(ref input, _repeated_rri_codec);
            break;
          }
          case 80: {
            AmbientLight = input.ReadUInt32();
            break;
          }
          case 88: {
            Saturated = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Describes a list of HeartRateMeasurement occurring at a specified timestamp
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class TimedHeartRateMeasurement : pb::IMessage<TimedHeartRateMeasurement>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser that creates an empty timed message and fills it from the input.
    /// </summary>
    private static readonly pb::MessageParser<TimedHeartRateMeasurement> _parser = new pb::MessageParser<TimedHeartRateMeasurement>(() => new TimedHeartRateMeasurement());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TimedHeartRateMeasurement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 selects this message in the file descriptor's list of message types; it must match
      // this message's position in that list.
      get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.MeasurementReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimedHeartRateMeasurement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimedHeartRateMeasurement(TimedHeartRateMeasurement other) : this() {
      // Clones the list of readings so the copy holds its own list and is not changed along with
      // the source.
      data_ = other.data_.Clone();
      timestamp_ = other.timestamp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimedHeartRateMeasurement Clone() {
      return new TimedHeartRateMeasurement(this);
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1, length-delimited, one tagged entry per heart-rate
    /// reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.HeartRateMeasurement> _repeated_data_codec
        = pb::FieldCodec.ForMessage(10, global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.HeartRateMeasurement.Parser);
    /// <summary>
    /// Read-only and never null; callers fill it by adding readings, and an empty list writes no
    /// bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.HeartRateMeasurement> data_ = new pbc::RepeatedField<global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.HeartRateMeasurement>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.HeartRateMeasurement> Data {
      get { return data_; }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    /// <summary>
    /// Unsigned 64-bit value written as a varint; zero is treated as unset and is not written.
    /// </summary>
    private ulong timestamp_;
    /// <summary>
    /// Source timestamp of the values
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TimedHeartRateMeasurement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TimedHeartRateMeasurement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Readings are compared one by one in order, each with HeartRateMeasurement.Equals, so order
      // and count both matter.
      if(!data_.Equals(other.data_)) return false;
      if (Timestamp != other.Timestamp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always included; the timestamp only when non-zero, in line with how it is
      // written.
      hash ^= data_.GetHashCode();
      if (Timestamp != 0UL) hash ^= Timestamp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Readings are written first under tag 10, then the timestamp, keeping field-number order.
      data_.WriteTo(ref output, _repeated_data_codec);
      if (Timestamp != 0UL) {
        // Tag 16 is field 2 with the varint wire type.
        output.WriteRawTag(16);
        output.WriteUInt64(Timestamp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Sums tag, length prefix and body for each reading, the same bytes the codec writes.
      size += data_.CalculateSize(_repeated_data_codec);
      if (Timestamp != 0UL) {
        // One tag byte plus the varint length of the timestamp, which can take up to 10 bytes for
        // the largest values.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Timestamp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TimedHeartRateMeasurement other) {
      if (other == null) {
        return;
      }
      // Readings from the other message are appended after the current ones.
      data_.Add(other.data_);
      // A zero timestamp in the other message leaves the current one unchanged.
      if (other.Timestamp != 0UL) {
        Timestamp = other.Timestamp;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; unlisted tags go to _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Parses one HeartRateMeasurement from the length-delimited bytes under tag 10 and
          // appends it to the list.
          case 10: {
            data_.AddEntriesFrom(ref input, _repeated_data_codec);
            break;
          }
          case 16: {
            // A repeated timestamp tag overwrites the earlier value, so the last one read wins.
            Timestamp = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

}
#endregion Messages

#endregion Designer generated code
