/*
 * Holds nine fields and converts them to and from the protobuf wire format: two nested messages
 * (DutyCycle and Age), unsigned counts, two floats and two enums. Data leaves through WriteTo →
 * InternalWriteTo, and CalculateSize must match that byte count exactly. Data arrives through
 * MergeFrom(stream) → InternalMergeFrom, which dispatches on each tag. Scalars and enums treat
 * zero, 0F or the enum's initial member as unset and skip it when writing, sizing, hashing and
 * merging; the sub-messages use null for unset instead. Unrecognised input is kept in
 * _unknownFields and written back out.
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
public sealed partial class HeartRateConfig : pb::IMessage<HeartRateConfig>, pb::IBufferMessage {
  /// <summary>
  /// Holds the tag/value pairs read from input that match no known field. It stays null until one
  /// arrives and is carried through clone, merge, equality, hashing, sizing and writing.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<HeartRateConfig> Parser { get { return _parser; } }
  /// <summary>
  /// Shared parser whose factory yields an empty HeartRateConfig, into which the parsed input is
  /// merged.
  /// </summary>
  private static readonly pb::MessageParser<HeartRateConfig> _parser = new pb::MessageParser<HeartRateConfig>(() => new HeartRateConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Returns the entry at index 2 of SessionReflection's message types, which binds this class to
    // that position in the list.
    get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionReflection.Descriptor.MessageTypes[2]; }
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
  public HeartRateConfig() {
  }

  /// <summary>
  /// Makes a deep copy. DutyCycle and Age are cloned when present, so edits to the copy's
  /// sub-messages do not reach the source. Scalars, floats and enums are copied by value, and the
  /// unknown-field set is cloned.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public HeartRateConfig(HeartRateConfig other) : this() {
    dutyCycle_ = other.dutyCycle_ != null ? other.dutyCycle_.Clone() : null;
    restingHeartRate_ = other.restingHeartRate_;
    maximumHeartRate_ = other.maximumHeartRate_;
    age_ = other.age_ != null ? other.age_.Clone() : null;
    sex_ = other.sex_;
    weightKg_ = other.weightKg_;
    heightM_ = other.heightM_;
    meanS_ = other.meanS_;
    activity_ = other.activity_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public HeartRateConfig Clone() {
    return new HeartRateConfig(this);
  }

  /// <summary>Field number for the "duty_cycle" field.</summary>
  public const int DutyCycleFieldNumber = 1;
  /// <summary>
  /// Field 1, written under wire tag 10, which is (1 &lt;&lt; 3) | 2 for a length-delimited value.
  /// Null means absent. The setter keeps the reference it is given, so the caller and this message
  /// then share one object.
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

  /// <summary>Field number for the "resting_heart_rate" field.</summary>
  public const int RestingHeartRateFieldNumber = 2;
  /// <summary>
  /// Field 2, written under wire tag 16 as a varint.
  /// </summary>
  private uint restingHeartRate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint RestingHeartRate {
    get { return restingHeartRate_; }
    set {
      restingHeartRate_ = value;
    }
  }

  /// <summary>Field number for the "maximum_heart_rate" field.</summary>
  public const int MaximumHeartRateFieldNumber = 3;
  /// <summary>
  /// Field 3, written under wire tag 24, which is (3 &lt;&lt; 3) | 0.
  /// </summary>
  private uint maximumHeartRate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint MaximumHeartRate {
    get { return maximumHeartRate_; }
    set {
      maximumHeartRate_ = value;
    }
  }

  /// <summary>Field number for the "age" field.</summary>
  public const int AgeFieldNumber = 4;
  /// <summary>
  /// Field 4, written under wire tag 34, which is (4 &lt;&lt; 3) | 2. As with DutyCycle, null means
  /// absent and the setter keeps the given reference.
  /// </summary>
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Age age_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Age Age {
    get { return age_; }
    set {
      age_ = value;
    }
  }

  /// <summary>Field number for the "sex" field.</summary>
  public const int SexFieldNumber = 5;
  /// <summary>
  /// Field 5, written under wire tag 40. It starts at Sex.Unkown, which is also the value every
  /// method treats as unset.
  /// </summary>
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Sex sex_ = global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Sex.Unkown;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Sex Sex {
    get { return sex_; }
    set {
      sex_ = value;
    }
  }

  /// <summary>Field number for the "weight_kg" field.</summary>
  public const int WeightKgFieldNumber = 6;
  /// <summary>
  /// Field 6, written under wire tag 53, which is (6 &lt;&lt; 3) | 5 for a fixed 32-bit value, so
  /// it always takes 4 payload bytes.
  /// </summary>
  private float weightKg_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float WeightKg {
    get { return weightKg_; }
    set {
      weightKg_ = value;
    }
  }

  /// <summary>Field number for the "height_m" field.</summary>
  public const int HeightMFieldNumber = 7;
  /// <summary>
  /// Field 7, written under wire tag 61, which is (7 &lt;&lt; 3) | 5, a fixed 32-bit float.
  /// </summary>
  private float heightM_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float HeightM {
    get { return heightM_; }
    set {
      heightM_ = value;
    }
  }

  /// <summary>Field number for the "mean_s" field.</summary>
  public const int MeanSFieldNumber = 8;
  /// <summary>
  /// Field 8, written under wire tag 64 as a varint.
  /// </summary>
  private uint meanS_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint MeanS {
    get { return meanS_; }
    set {
      meanS_ = value;
    }
  }

  /// <summary>Field number for the "activity" field.</summary>
  public const int ActivityFieldNumber = 9;
  /// <summary>
  /// Field 9, written under wire tag 72. It starts at Activity.UnkownActivty, which is the value
  /// treated as unset.
  /// </summary>
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Activity activity_ = global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Activity.UnkownActivty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Activity Activity {
    get { return activity_; }
    set {
      activity_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as HeartRateConfig);
  }

  /// <summary>
  /// Sub-messages are compared through object.Equals, so two nulls are equal but null and an empty
  /// sub-message are not. Floats are compared by bit pattern: a NaN equals an identical NaN, while
  /// 0F and -0F differ. The unknown fields must match as well.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(HeartRateConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(DutyCycle, other.DutyCycle)) return false;
    if (RestingHeartRate != other.RestingHeartRate) return false;
    if (MaximumHeartRate != other.MaximumHeartRate) return false;
    if (!object.Equals(Age, other.Age)) return false;
    if (Sex != other.Sex) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(WeightKg, other.WeightKg)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HeightM, other.HeightM)) return false;
    if (MeanS != other.MeanS) return false;
    if (Activity != other.Activity) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// XORs into a seed of 1 only the fields that differ from their unset value. Floats are hashed
  /// with the same bitwise comparer that Equals uses. -0F passes the != 0F test as equal to zero,
  /// so it adds nothing to the hash; this is permitted because unequal messages may share a hash.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (dutyCycle_ != null) hash ^= DutyCycle.GetHashCode();
    if (RestingHeartRate != 0) hash ^= RestingHeartRate.GetHashCode();
    if (MaximumHeartRate != 0) hash ^= MaximumHeartRate.GetHashCode();
    if (age_ != null) hash ^= Age.GetHashCode();
    if (Sex != global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Sex.Unkown) hash ^= Sex.GetHashCode();
    if (WeightKg != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(WeightKg);
    if (HeightM != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HeightM);
    if (MeanS != 0) hash ^= MeanS.GetHashCode();
    if (Activity != global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Activity.UnkownActivty) hash ^= Activity.GetHashCode();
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
  /// Emits the set fields in field-number order, each as a tag plus its payload, then replays the
  /// unknown fields. Sub-messages are written with a length prefix through WriteMessage. Because
  /// -0F != 0F is false, a negative-zero weight or height is not written and reads back as 0F.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (dutyCycle_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(DutyCycle);
    }
    if (RestingHeartRate != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(RestingHeartRate);
    }
    if (MaximumHeartRate != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(MaximumHeartRate);
    }
    if (age_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Age);
    }
    if (Sex != global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Sex.Unkown) {
      output.WriteRawTag(40);
      // The enum is written as its int value, so a value with no named member is still emitted as
      // it is.
      output.WriteEnum((int) Sex);
    }
    if (WeightKg != 0F) {
      output.WriteRawTag(53);
      output.WriteFloat(WeightKg);
    }
    if (HeightM != 0F) {
      output.WriteRawTag(61);
      output.WriteFloat(HeightM);
    }
    if (MeanS != 0) {
      output.WriteRawTag(64);
      output.WriteUInt32(MeanS);
    }
    if (Activity != global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Activity.UnkownActivty) {
      output.WriteRawTag(72);
      output.WriteEnum((int) Activity);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Mirrors InternalWriteTo byte for byte. Each set field costs one tag byte, since numbers 1–9
  /// all fit in one, plus its payload. Example: RestingHeartRate=60, WeightKg=70.5 and
  /// Age{Years=30} give (1+1) + (1+4) + (1+1+2) = 11, where the Age part is its tag, a length byte
  /// and its own 2 bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (dutyCycle_ != null) {
      // ComputeMessageSize counts the varint length prefix as well as the nested message's own
      // size.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DutyCycle);
    }
    if (RestingHeartRate != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RestingHeartRate);
    }
    if (MaximumHeartRate != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaximumHeartRate);
    }
    if (age_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Age);
    }
    if (Sex != global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Sex.Unkown) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sex);
    }
    if (WeightKg != 0F) {
      // A float is fixed32 on the wire, so the payload is 4 bytes whatever the value.
      size += 1 + 4;
    }
    if (HeightM != 0F) {
      size += 1 + 4;
    }
    if (MeanS != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MeanS);
    }
    if (Activity != global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Activity.UnkownActivty) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Activity);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// A null argument is ignored. Set scalars and enums from other overwrite the current values;
  /// unset ones leave them alone, so a merge cannot clear a field. Sub-messages are merged field by
  /// field rather than replaced. If this side has none, an empty one is created first, so this
  /// instance never takes a reference to other's sub-message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(HeartRateConfig other) {
    if (other == null) {
      return;
    }
    if (other.dutyCycle_ != null) {
      if (dutyCycle_ == null) {
        DutyCycle = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DutyCycle();
      }
      DutyCycle.MergeFrom(other.DutyCycle);
    }
    if (other.RestingHeartRate != 0) {
      RestingHeartRate = other.RestingHeartRate;
    }
    if (other.MaximumHeartRate != 0) {
      MaximumHeartRate = other.MaximumHeartRate;
    }
    if (other.age_ != null) {
      if (age_ == null) {
        Age = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Age();
      }
      Age.MergeFrom(other.Age);
    }
    if (other.Sex != global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Sex.Unkown) {
      Sex = other.Sex;
    }
    if (other.WeightKg != 0F) {
      WeightKg = other.WeightKg;
    }
    if (other.HeightM != 0F) {
      HeightM = other.HeightM;
    }
    if (other.MeanS != 0) {
      MeanS = other.MeanS;
    }
    if (other.Activity != global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Activity.UnkownActivty) {
      Activity = other.Activity;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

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
    // The loop runs until ReadTag returns 0 at the end of input. Scalar and enum tags overwrite,
    // so the last occurrence wins. A repeated sub-message tag merges into the existing instance
    // instead of replacing it. Any other tag goes to _unknownFields.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // The sub-message is created only when its tag appears, so an absent field stays null
          // after parsing.
          if (dutyCycle_ == null) {
            DutyCycle = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DutyCycle();
          }
          input.ReadMessage(DutyCycle);
          break;
        }
        case 16: {
          RestingHeartRate = input.ReadUInt32();
          break;
        }
        case 24: {
          MaximumHeartRate = input.ReadUInt32();
          break;
        }
        case 34: {
          if (age_ == null) {
            Age = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Age();
          }
          input.ReadMessage(Age);
          break;
        }
        case 40: {
          // The cast accepts any integer that is read, including values with no named member in
          // Sex, and keeps it unchanged.
          Sex = (global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Sex) input.ReadEnum();
          break;
        }
        case 53: {
          WeightKg = input.ReadFloat();
          break;
        }
        case 61: {
          HeightM = input.ReadFloat();
          break;
        }
        case 64: {
          MeanS = input.ReadUInt32();
          break;
        }
        case 72: {
          // As with Sex, any integer is kept, whether or not Activity names it.
          Activity = (global::Bravevan.GardeVex.Entities.ProtoClasses.Session.Activity) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
