/*
 * Declares two protobuf message classes. HardwareState holds six optional EmptyResult
 * sub-messages, and WearableInfo holds two Version sub-messages, a chip id, a name, a battery
 * charge and charging flag, a flash usage percent, a nested HardwareState and a description
 * string. Each class converts between its fields and the protobuf binary wire format: WriteTo goes
 * through WriteRawMessage to InternalWriteTo, MergeFrom(CodedInputStream) goes through
 * ReadRawMessage to InternalMergeFrom, and CalculateSize predicts how many bytes the writer emits.
 * Tags the parser does not recognise are kept in _unknownFields and written back after the known
 * fields, so they survive a parse-and-write round trip. Because WearableInfo nests HardwareState
 * at field 8, its clone, equality, size, write and merge code calls into HardwareState's matching
 * methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bravevan.GardeVex.Entities.ProtoClasses.Response {
#region Messages
/// <summary>
/// Message with six fields that all have the same sub-message type. A field's presence is marked
/// only by a non-null reference: null means absent, and an absent field is neither written, sized
/// nor hashed.
/// </summary>
public sealed class HardwareState : pb::IMessage<HardwareState>, pb::IBufferMessage {
  /// <summary>
  /// Shared, stateless parser whose factory builds a fresh empty HardwareState for each parse, so
  /// callers can use Parser.ParseFrom without creating an instance first.
  /// </summary>
  private static readonly pb::MessageParser<HardwareState> _parser = new pb::MessageParser<HardwareState>(() => new HardwareState());
  /// <summary>
  /// Stays null until a tag this class does not know is parsed or merged in. Every method below
  /// treats null as an empty set.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "accel" field.</summary>
  public const int AccelFieldNumber = 1;
  /// <summary>
  /// Stays null until assigned or parsed, and no default instance is substituted, so reading Accel
  /// on a fresh message returns null.
  /// </summary>
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult accel_;

  /// <summary>Field number for the "actigraphy" field.</summary>
  public const int ActigraphyFieldNumber = 2;
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult actigraphy_;

  /// <summary>Field number for the "eda" field.</summary>
  public const int EdaFieldNumber = 3;
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult eda_;

  /// <summary>Field number for the "heart_rate" field.</summary>
  public const int HeartRateFieldNumber = 4;
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult heartRate_;

  /// <summary>Field number for the "skin_temp" field.</summary>
  public const int SkinTempFieldNumber = 5;
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult skinTemp_;

  /// <summary>Field number for the "eda_probes" field.</summary>
  public const int EdaProbesFieldNumber = 6;
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult edaProbes_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<HardwareState> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message by position 3 in ResponseReflection's message list, so the index must
    // stay aligned with that list's order for reflection and JSON formatting to describe the right
    // type.
    get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit interface member that forwards to the static Descriptor, so code that holds only an
    // IMessage reaches the same descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public HardwareState() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public HardwareState(HardwareState other) : this() {
    // Each present sub-message is cloned rather than shared, so changing the copy's Accel never
    // changes the source, while an absent field stays null in the copy.
    accel_ = other.accel_ != null ? other.accel_.Clone() : null;
    actigraphy_ = other.actigraphy_ != null ? other.actigraphy_.Clone() : null;
    eda_ = other.eda_ != null ? other.eda_.Clone() : null;
    heartRate_ = other.heartRate_ != null ? other.heartRate_.Clone() : null;
    skinTemp_ = other.skinTemp_ != null ? other.skinTemp_.Clone() : null;
    edaProbes_ = other.edaProbes_ != null ? other.edaProbes_.Clone() : null;
    // Unknown fields are copied too, so a cloned message writes the same bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public HardwareState Clone() {
    // Produces a deep copy through the copy constructor above.
    return new HardwareState(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult Accel {
    get { return accel_; }
    set {
      // The setter accepts null, which clears the field; after that the field is omitted from
      // output and treated as absent by Equals and GetHashCode.
      accel_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult Actigraphy {
    get { return actigraphy_; }
    set {
      actigraphy_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult Eda {
    get { return eda_; }
    set {
      eda_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult HeartRate {
    get { return heartRate_; }
    set {
      heartRate_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult SkinTemp {
    get { return skinTemp_; }
    set {
      skinTemp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult EdaProbes {
    get { return edaProbes_; }
    set {
      edaProbes_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The "as" cast yields null for any object that is not a HardwareState, and the typed overload
    // returns false for null.
    return Equals(other as HardwareState);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(HardwareState other) {
    // Null returns false and the same reference returns true before any field is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals tolerates null on either side, so two absent fields compare equal, but an
    // absent field and a present empty EmptyResult do not.
    if (!object.Equals(Accel, other.Accel)) return false;
    if (!object.Equals(Actigraphy, other.Actigraphy)) return false;
    if (!object.Equals(Eda, other.Eda)) return false;
    if (!object.Equals(HeartRate, other.HeartRate)) return false;
    if (!object.Equals(SkinTemp, other.SkinTemp)) return false;
    if (!object.Equals(EdaProbes, other.EdaProbes)) return false;
    // Unknown fields take part in equality, so two messages with the same known fields but
    // different preserved unknown data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field only, which keeps it consistent with
    // Equals: equal messages have the same fields present and equal field hashes.
    int hash = 1;
    if (accel_ != null) hash ^= Accel.GetHashCode();
    if (actigraphy_ != null) hash ^= Actigraphy.GetHashCode();
    if (eda_ != null) hash ^= Eda.GetHashCode();
    if (heartRate_ != null) hash ^= HeartRate.GetHashCode();
    if (skinTemp_ != null) hash ^= SkinTemp.GetHashCode();
    if (edaProbes_ != null) hash ^= EdaProbes.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Renders the message as diagnostic JSON text through JsonFormatter, for logging rather than
    // for round-tripping.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage hands control to InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order and only when present.
    if (accel_ != null) {
      // A tag is (field number << 3) | wire type, so 10 = (1 << 3) | 2 marks field 1 as
      // length-delimited, which is how a sub-message is encoded. The same rule gives 18, 26, 34,
      // 42 and 50 for fields 2 to 6.
      output.WriteRawTag(10);
      output.WriteMessage(Accel);
    }
    if (actigraphy_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Actigraphy);
    }
    if (eda_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Eda);
    }
    if (heartRate_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(HeartRate);
    }
    if (skinTemp_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(SkinTemp);
    }
    if (edaProbes_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(EdaProbes);
    }
    // Preserved unknown fields are appended after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must mirror InternalWriteTo field for field, because an enclosing message uses this value as
    // the length prefix; if the two disagree, the bytes that follow are misread.
    int size = 0;
    if (accel_ != null) {
      // One byte for the tag, since field numbers up to 15 fit a single-byte tag, plus
      // ComputeMessageSize, which counts the sub-message's length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Accel);
    }
    if (actigraphy_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Actigraphy);
    }
    if (eda_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Eda);
    }
    if (heartRate_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeartRate);
    }
    if (skinTemp_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkinTemp);
    }
    if (edaProbes_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EdaProbes);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(HardwareState other) {
    // Merging from null leaves this message unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // A present sub-message is merged into the existing one rather than replacing it. An empty
    // target is created first when this side is null, so the result never shares the other
    // message's instance.
    if (other.accel_ != null) {
      if (accel_ == null) {
        Accel = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
      }
      Accel.MergeFrom(other.Accel);
    }
    if (other.actigraphy_ != null) {
      if (actigraphy_ == null) {
        Actigraphy = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
      }
      Actigraphy.MergeFrom(other.Actigraphy);
    }
    if (other.eda_ != null) {
      if (eda_ == null) {
        Eda = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
      }
      Eda.MergeFrom(other.Eda);
    }
    if (other.heartRate_ != null) {
      if (heartRate_ == null) {
        HeartRate = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
      }
      HeartRate.MergeFrom(other.HeartRate);
    }
    if (other.skinTemp_ != null) {
      if (skinTemp_ == null) {
        SkinTemp = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
      }
      SkinTemp.MergeFrom(other.SkinTemp);
    }
    if (other.edaProbes_ != null) {
      if (edaProbes_ == null) {
        EdaProbes = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
      }
      EdaProbes.MergeFrom(other.EdaProbes);
    }
    // Unknown fields from both messages are combined, keeping this side's entries and adding the
    // other's.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom below, which merges into the current contents
    // instead of clearing them first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 once the input is exhausted, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below, including a known field number arriving with a different
          // wire type, is stored as an unknown field instead of failing the parse.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // If a field's tag appears more than once, each occurrence is read into the same instance,
        // so the later data merges with the earlier data instead of discarding it.
        case 10: {
          if (accel_ == null) {
            Accel = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          input.ReadMessage(Accel);
          break;
        }
        case 18: {
          if (actigraphy_ == null) {
            Actigraphy = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          input.ReadMessage(Actigraphy);
          break;
        }
        case 26: {
          if (eda_ == null) {
            Eda = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          input.ReadMessage(Eda);
          break;
        }
        case 34: {
          if (heartRate_ == null) {
            HeartRate = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          input.ReadMessage(HeartRate);
          break;
        }
        case 42: {
          if (skinTemp_ == null) {
            SkinTemp = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          input.ReadMessage(SkinTemp);
          break;
        }
        case 50: {
          if (edaProbes_ == null) {
            EdaProbes = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          input.ReadMessage(EdaProbes);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message that describes a device. It mixes sub-message fields, where null means absent, with
/// scalar and string fields, where zero, false or the empty string means unset and is left out of
/// the output.
/// </summary>
public sealed class WearableInfo : pb::IMessage<WearableInfo>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory yields a new empty WearableInfo for each parse.
  /// </summary>
  private static readonly pb::MessageParser<WearableInfo> _parser = new pb::MessageParser<WearableInfo>(() => new WearableInfo());
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "firmware_version" field.</summary>
  public const int FirmwareVersionFieldNumber = 1;
  /// <summary>
  /// Null until set or parsed, and FirmwareVersion returns null in that case.
  /// </summary>
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version firmwareVersion_;

  /// <summary>Field number for the "hardware_version" field.</summary>
  public const int HardwareVersionFieldNumber = 2;
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version hardwareVersion_;

  /// <summary>Field number for the "chip_id" field.</summary>
  public const int ChipIdFieldNumber = 3;
  /// <summary>
  /// A value of 0 counts as unset and is never written, so a real chip id of 0 cannot be told apart
  /// from a missing one.
  /// </summary>
  private ulong chipId_;

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 4;
  /// <summary>
  /// Starts as the empty string, and the setter rejects null, so the Length checks below never see
  /// null.
  /// </summary>
  private string name_ = "";

  /// <summary>Field number for the "battery_charge" field.</summary>
  public const int BatteryChargeFieldNumber = 5;
  /// <summary>
  /// Stored as given; nothing in this class limits its range.
  /// </summary>
  private uint batteryCharge_;

  /// <summary>Field number for the "battery_charging" field.</summary>
  public const int BatteryChargingFieldNumber = 6;
  private bool batteryCharging_;

  /// <summary>Field number for the "flash_usage_percent" field.</summary>
  public const int FlashUsagePercentFieldNumber = 7;
  /// <summary>
  /// Stored unchanged; nothing here restricts it to 0 to 100.
  /// </summary>
  private uint flashUsagePercent_;

  /// <summary>Field number for the "hardware_state" field.</summary>
  public const int HardwareStateFieldNumber = 8;
  /// <summary>
  /// Nested HardwareState, null when absent.
  /// </summary>
  private global::Bravevan.GardeVex.Entities.ProtoClasses.Response.HardwareState hardwareState_;

  /// <summary>Field number for the "vcs_description" field.</summary>
  public const int VcsDescriptionFieldNumber = 9;
  /// <summary>
  /// Follows the same non-null rule as name_, with the empty string meaning unset.
  /// </summary>
  private string vcsDescription_ = "";

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<WearableInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position 4 in ResponseReflection's message list; it must match that list's order, as in
    // HardwareState.
    get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public WearableInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public WearableInfo(WearableInfo other) : this() {
    // Version sub-messages and the nested HardwareState are cloned. Strings are shared by
    // reference, which is harmless because .NET strings are immutable.
    firmwareVersion_ = other.firmwareVersion_ != null ? other.firmwareVersion_.Clone() : null;
    hardwareVersion_ = other.hardwareVersion_ != null ? other.hardwareVersion_.Clone() : null;
    chipId_ = other.chipId_;
    name_ = other.name_;
    batteryCharge_ = other.batteryCharge_;
    batteryCharging_ = other.batteryCharging_;
    flashUsagePercent_ = other.flashUsagePercent_;
    // Deep-copies through HardwareState.Clone, which in turn clones its six sub-messages.
    hardwareState_ = other.hardwareState_ != null ? other.hardwareState_.Clone() : null;
    vcsDescription_ = other.vcsDescription_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public WearableInfo Clone() {
    return new WearableInfo(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version FirmwareVersion {
    get { return firmwareVersion_; }
    set {
      firmwareVersion_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version HardwareVersion {
    get { return hardwareVersion_; }
    set {
      hardwareVersion_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong ChipId {
    get { return chipId_; }
    set {
      chipId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Name {
    get { return name_; }
    set {
      // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, which keeps name_
      // non-null.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint BatteryCharge {
    get { return batteryCharge_; }
    set {
      batteryCharge_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool BatteryCharging {
    get { return batteryCharging_; }
    set {
      batteryCharging_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint FlashUsagePercent {
    get { return flashUsagePercent_; }
    set {
      flashUsagePercent_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.HardwareState HardwareState {
    get { return hardwareState_; }
    set {
      // Null is accepted here and clears the nested message.
      hardwareState_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string VcsDescription {
    get { return vcsDescription_; }
    set {
      // Same null check as Name, for the same reason.
      vcsDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as WearableInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(WearableInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(FirmwareVersion, other.FirmwareVersion)) return false;
    if (!object.Equals(HardwareVersion, other.HardwareVersion)) return false;
    // Scalars are compared by value and strings by ordinal content through the string != operator.
    if (ChipId != other.ChipId) return false;
    if (Name != other.Name) return false;
    if (BatteryCharge != other.BatteryCharge) return false;
    if (BatteryCharging != other.BatteryCharging) return false;
    if (FlashUsagePercent != other.FlashUsagePercent) return false;
    if (!object.Equals(HardwareState, other.HardwareState)) return false;
    if (VcsDescription != other.VcsDescription) return false;
    // Unknown fields must also match for two WearableInfo values to be equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // As in HardwareState, only fields that would be written contribute, so a default message
    // hashes to 1 when no unknown fields are present.
    int hash = 1;
    if (firmwareVersion_ != null) hash ^= FirmwareVersion.GetHashCode();
    if (hardwareVersion_ != null) hash ^= HardwareVersion.GetHashCode();
    if (ChipId != 0UL) hash ^= ChipId.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (BatteryCharge != 0) hash ^= BatteryCharge.GetHashCode();
    if (BatteryCharging != false) hash ^= BatteryCharging.GetHashCode();
    if (FlashUsagePercent != 0) hash ^= FlashUsagePercent.GetHashCode();
    if (hardwareState_ != null) hash ^= HardwareState.GetHashCode();
    if (VcsDescription.Length != 0) hash ^= VcsDescription.GetHashCode();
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
    if (firmwareVersion_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(FirmwareVersion);
    }
    if (hardwareVersion_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(HardwareVersion);
    }
    // Tag 24 = (3 << 3) | 0 marks a varint, and a zero ChipId is skipped entirely.
    if (ChipId != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(ChipId);
    }
    // Tag 34 = (4 << 3) | 2 marks a length-delimited field, followed by the string's UTF-8 bytes.
    if (Name.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Name);
    }
    // Tags 40, 48 and 56 are varint tags for fields 5, 6 and 7.
    if (BatteryCharge != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(BatteryCharge);
    }
    if (BatteryCharging != false) {
      output.WriteRawTag(48);
      output.WriteBool(BatteryCharging);
    }
    if (FlashUsagePercent != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(FlashUsagePercent);
    }
    // Tag 66 = (8 << 3) | 2, which holds the nested HardwareState as a length-delimited message.
    if (hardwareState_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(HardwareState);
    }
    // Tag 74 = (9 << 3) | 2 for the description string.
    if (VcsDescription.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(VcsDescription);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (firmwareVersion_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(FirmwareVersion);
    }
    if (hardwareVersion_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(HardwareVersion);
    }
    // A varint uses one byte per 7 bits of value. ChipId 300 needs 9 bits and so takes 2 bytes,
    // giving 3 with the tag; BatteryCharge 80 takes 1 byte, giving 2.
    if (ChipId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ChipId);
    }
    if (Name.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Name "abc" adds 1 + 1
      // + 3 = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (BatteryCharge != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BatteryCharge);
    }
    if (BatteryCharging != false) {
      // A true bool is one tag byte plus one varint byte, so no size call is needed.
      size += 1 + 1;
    }
    if (FlashUsagePercent != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FlashUsagePercent);
    }
    if (hardwareState_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(HardwareState);
    }
    if (VcsDescription.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(VcsDescription);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(WearableInfo other) {
    // A null source is ignored.
    if (other == null) {
      return;
    }
    if (other.firmwareVersion_ != null) {
      if (firmwareVersion_ == null) {
        FirmwareVersion = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version();
      }
      FirmwareVersion.MergeFrom(other.FirmwareVersion);
    }
    if (other.hardwareVersion_ != null) {
      if (hardwareVersion_ == null) {
        HardwareVersion = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version();
      }
      HardwareVersion.MergeFrom(other.HardwareVersion);
    }
    // Only non-default values overwrite. If this message has BatteryCharge 80 and other has 0, the
    // result keeps 80, so a merge cannot reset a scalar back to its default.
    if (other.ChipId != 0UL) {
      ChipId = other.ChipId;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.BatteryCharge != 0) {
      BatteryCharge = other.BatteryCharge;
    }
    if (other.BatteryCharging != false) {
      BatteryCharging = other.BatteryCharging;
    }
    if (other.FlashUsagePercent != 0) {
      FlashUsagePercent = other.FlashUsagePercent;
    }
    // The nested HardwareState is merged recursively through HardwareState.MergeFrom, so its
    // sub-fields combine rather than being replaced as a whole.
    if (other.hardwareState_ != null) {
      if (hardwareState_ == null) {
        HardwareState = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.HardwareState();
      }
      HardwareState.MergeFrom(other.HardwareState);
    }
    if (other.VcsDescription.Length != 0) {
      VcsDescription = other.VcsDescription;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Delegates to InternalMergeFrom, which reads fields into this instance.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Loops until ReadTag returns 0, which marks the end of this message's bytes.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are preserved so that WriteTo can emit them again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (firmwareVersion_ == null) {
            FirmwareVersion = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version();
          }
          input.ReadMessage(FirmwareVersion);
          break;
        }
        case 18: {
          if (hardwareVersion_ == null) {
            HardwareVersion = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version();
          }
          input.ReadMessage(HardwareVersion);
          break;
        }
        // Scalar and string fields are simply assigned, so when a tag repeats, the last value read
        // wins.
        case 24: {
          ChipId = input.ReadUInt64();
          break;
        }
        case 34: {
          // ReadString decodes UTF-8, and assigning through the Name property applies the non-null
          // check.
          Name = input.ReadString();
          break;
        }
        case 40: {
          BatteryCharge = input.ReadUInt32();
          break;
        }
        case 48: {
          BatteryCharging = input.ReadBool();
          break;
        }
        case 56: {
          FlashUsagePercent = input.ReadUInt32();
          break;
        }
        // Repeated occurrences of field 8 are merged into one HardwareState instance instead of
        // the last one replacing the earlier ones.
        case 66: {
          if (hardwareState_ == null) {
            HardwareState = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.HardwareState();
          }
          input.ReadMessage(HardwareState);
          break;
        }
        case 74: {
          VcsDescription = input.ReadString();
          break;
        }
      }
    }
  }
}

#endregion Messages
}

#endregion Designer generated code
