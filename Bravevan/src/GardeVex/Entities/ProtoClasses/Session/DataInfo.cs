/*
 * Defines two protocol buffer messages for a collection session. SessionDataInfo holds five
 * optional DataInfo submessages. SessionInfo wraps a SessionConfig, a start time, a stop time and
 * one SessionDataInfo. The static Parser makes an empty instance through its factory and fills it
 * by merging from input, which reaches InternalMergeFrom; WriteTo reaches InternalWriteTo, and
 * CalculateSize must count exactly the bytes that method emits. Unrecognized tags are kept in
 * _unknownFields, so they survive a parse, clone, merge and write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bravevan.GardeVex.Entities.ProtoClasses.Session {

  #region Messages
  /// <summary>
  /// DataInfo Message to be collected.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class SessionDataInfo : pb::IMessage<SessionDataInfo>, pb::IBufferMessage {
    /// <summary>
    /// Shared by every caller. The factory lambda gives each parse its own fresh SessionDataInfo,
    /// so parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<SessionDataInfo> _parser = new pb::MessageParser<SessionDataInfo>(() => new SessionDataInfo());
    /// <summary>
    /// Holds fields whose tags matched no case in InternalMergeFrom. It stays null until the first
    /// such field arrives, which is why each user checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SessionDataInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this message out of the file descriptor's message list, so it must match
      // the message's position there. A wrong index would give reflection and JSON formatting the
      // wrong field layout.
      get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionDataInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionDataInfo(SessionDataInfo other) : this() {
      // Each present submessage is cloned rather than shared, so later edits to the copy never
      // reach the source. Null stays null, so absent fields stay absent.
      accel_ = other.accel_ != null ? other.accel_.Clone() : null;
      eda_ = other.eda_ != null ? other.eda_.Clone() : null;
      heartRate_ = other.heartRate_ != null ? other.heartRate_.Clone() : null;
      skinTemp_ = other.skinTemp_ != null ? other.skinTemp_.Clone() : null;
      actigraphy_ = other.actigraphy_ != null ? other.actigraphy_.Clone() : null;
      // Unknown fields are copied too, so a clone writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionDataInfo Clone() {
      return new SessionDataInfo(this);
    }

    /// <summary>Field number for the "accel" field.</summary>
    public const int AccelFieldNumber = 1;
    /// <summary>
    /// A null value means the accel field is absent. InternalWriteTo then skips it, and MergeFrom
    /// creates it only when needed.
    /// </summary>
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo accel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo Accel {
      get { return accel_; }
      set {
        // There is no null check, so assigning null clears the field and it is left out of the
        // next write.
        accel_ = value;
      }
    }

    /// <summary>Field number for the "eda" field.</summary>
    public const int EdaFieldNumber = 2;
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo eda_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo Eda {
      get { return eda_; }
      set {
        eda_ = value;
      }
    }

    /// <summary>Field number for the "heartRate" field.</summary>
    public const int HeartRateFieldNumber = 3;
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo heartRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo HeartRate {
      get { return heartRate_; }
      set {
        heartRate_ = value;
      }
    }

    /// <summary>Field number for the "skinTemp" field.</summary>
    public const int SkinTempFieldNumber = 4;
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo skinTemp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo SkinTemp {
      get { return skinTemp_; }
      set {
        skinTemp_ = value;
      }
    }

    /// <summary>Field number for the "actigraphy" field.</summary>
    public const int ActigraphyFieldNumber = 5;
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo actigraphy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo Actigraphy {
      get { return actigraphy_; }
      set {
        actigraphy_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A non-SessionDataInfo argument becomes null through the cast, so the typed overload
      // returns false for it.
      return Equals(other as SessionDataInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SessionDataInfo other) {
      // Null is never equal. The next check makes an instance equal to itself without comparing
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, so both sides lacking Accel counts as a match.
      // Otherwise it falls through to DataInfo's own Equals.
      if (!object.Equals(Accel, other.Accel)) return false;
      if (!object.Equals(Eda, other.Eda)) return false;
      if (!object.Equals(HeartRate, other.HeartRate)) return false;
      if (!object.Equals(SkinTemp, other.SkinTemp)) return false;
      if (!object.Equals(Actigraphy, other.Actigraphy)) return false;
      // Unknown fields take part, so two messages with the same known fields but different
      // unrecognized data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, so absent fields leave the hash
      // unchanged.
      int hash = 1;
      if (accel_ != null) hash ^= Accel.GetHashCode();
      if (eda_ != null) hash ^= Eda.GetHashCode();
      if (heartRate_ != null) hash ^= HeartRate.GetHashCode();
      if (skinTemp_ != null) hash ^= SkinTemp.GetHashCode();
      if (actigraphy_ != null) hash ^= Actigraphy.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives a JSON-style text meant for debugging, which the DebuggerDisplay attribute on the
      // class also shows. It is not a stable format for storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based InternalWriteTo below through the output stream.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, each only when non-null. A tag is (field number
      // << 3) | wire type, so 10 is field 1 with wire type 2 (length-delimited). Likewise 18, 26,
      // 34 and 42 are fields 2 to 5.
      if (accel_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes a length prefix before the submessage bytes, so a reader can find
        // where the submessage ends.
        output.WriteMessage(Accel);
      }
      if (eda_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Eda);
      }
      if (heartRate_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(HeartRate);
      }
      if (skinTemp_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SkinTemp);
      }
      if (actigraphy_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Actigraphy);
      }
      // Unknown fields are written back out last, keeping data from a newer schema through a read
      // and write.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo field for field. The leading 1 is the one-byte tag, since every
      // field number here is below 16. ComputeMessageSize adds the length prefix to the body size.
      // For example, a 3-byte Accel body costs 1 + 1 + 3 = 5 bytes.
      int size = 0;
      if (accel_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Accel);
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
      if (actigraphy_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Actigraphy);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SessionDataInfo other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.accel_ != null) {
        if (accel_ == null) {
          // An absent submessage is first created empty, so the merge below fills it instead of
          // storing a reference to other's object.
          Accel = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
        }
        // Submessages merge recursively rather than being replaced, so fields that other's Accel
        // lacks keep their current values here.
        Accel.MergeFrom(other.Accel);
      }
      if (other.eda_ != null) {
        if (eda_ == null) {
          Eda = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
        }
        Eda.MergeFrom(other.Eda);
      }
      if (other.heartRate_ != null) {
        if (heartRate_ == null) {
          HeartRate = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
        }
        HeartRate.MergeFrom(other.HeartRate);
      }
      if (other.skinTemp_ != null) {
        if (skinTemp_ == null) {
          SkinTemp = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
        }
        SkinTemp.MergeFrom(other.SkinTemp);
      }
      if (other.actigraphy_ != null) {
        if (actigraphy_ == null) {
          Actigraphy = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
        }
        Actigraphy.MergeFrom(other.Actigraphy);
      }
      // Other's unknown fields are added to this instance's set, which is created if it was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads until the end of the stream, merging into the current values rather than clearing
      // them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input or the current length limit runs out, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed, including a known field number sent with a different wire type,
            // is stored as an unknown field rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the same tag appears twice, the second occurrence merges into the existing Accel
            // instead of replacing it, following protobuf rules for repeated singular message
            // fields.
            if (accel_ == null) {
              Accel = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
            }
            input.ReadMessage(Accel);
            break;
          }
          case 18: {
            if (eda_ == null) {
              Eda = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
            }
            input.ReadMessage(Eda);
            break;
          }
          case 26: {
            if (heartRate_ == null) {
              HeartRate = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
            }
            input.ReadMessage(HeartRate);
            break;
          }
          case 34: {
            if (skinTemp_ == null) {
              SkinTemp = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
            }
            input.ReadMessage(SkinTemp);
            break;
          }
          case 42: {
            if (actigraphy_ == null) {
              Actigraphy = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.DataInfo();
            }
            input.ReadMessage(Actigraphy);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Overall Session Including Configuration for a data collection 
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class SessionInfo : pb::IMessage<SessionInfo>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser for SessionInfo. Like the one above, its factory gives every parse a new,
    /// empty instance.
    /// </summary>
    private static readonly pb::MessageParser<SessionInfo> _parser = new pb::MessageParser<SessionInfo>(() => new SessionInfo());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 0 records whether StopTime was set. No other field in this message uses a presence bit.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SessionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 picks SessionInfo from the same descriptor list in which SessionDataInfo is index
      // 13.
      get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionInfo(SessionInfo other) : this() {
      // The presence bits are copied along with stopTime_, so a clone reports the same HasStopTime
      // as its source.
      _hasBits0 = other._hasBits0;
      // Config and DataInfo are cloned in depth. The two ulong times are plain values and copy
      // directly.
      config_ = other.config_ != null ? other.config_.Clone() : null;
      startTime_ = other.startTime_;
      stopTime_ = other.stopTime_;
      dataInfo_ = other.dataInfo_ != null ? other.dataInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionInfo Clone() {
      return new SessionInfo(this);
    }

    /// <summary>Field number for the "config" field.</summary>
    public const int ConfigFieldNumber = 1;
    /// <summary>
    /// Null means no configuration is present. Setting it to null removes it from the serialized
    /// form.
    /// </summary>
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionConfig config_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionConfig Config {
      get { return config_; }
      set {
        config_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 2;
    /// <summary>
    /// Has no presence bit: 0 counts as unset. It is never written, and MergeFrom never copies it
    /// over a non-zero value.
    /// </summary>
    private ulong startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "stopTime" field.</summary>
    public const int StopTimeFieldNumber = 3;
    /// <summary>
    /// The raw storage can keep a stale value after ClearStopTime. Read it through StopTime, which
    /// checks the presence bit.
    /// </summary>
    private ulong stopTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong StopTime {
      // Returns 0 whenever bit 0 is clear, whatever stopTime_ still holds.
      get { return HasStopTime ? stopTime_ : 0UL; }
      set {
        // Setting any value marks the field present, including 0. So StopTime = 0 is still
        // written, as tag 24 followed by a single 0x00 byte.
        _hasBits0 |= 1;
        stopTime_ = value;
      }
    }
    /// <summary>Gets whether the "stopTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStopTime {
      // Reflects only bit 0 of _hasBits0. It does not compare stopTime_ with 0.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "stopTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStopTime() {
      // Clears only the bit. stopTime_ keeps its old value, but the getter hides it and
      // InternalWriteTo skips the field.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "dataInfo" field.</summary>
    public const int DataInfoFieldNumber = 4;
    /// <summary>
    /// Null means no per-signal data is attached. InternalWriteTo then omits field 4 entirely.
    /// </summary>
    private global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionDataInfo dataInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionDataInfo DataInfo {
      get { return dataInfo_; }
      set {
        dataInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A non-SessionInfo argument becomes null through the cast, so the typed overload returns
      // false.
      return Equals(other as SessionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SessionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two null Configs count as equal. Otherwise SessionConfig's own Equals decides.
      if (!object.Equals(Config, other.Config)) return false;
      if (StartTime != other.StartTime) return false;
      // Compares through the getter, so an unset StopTime reads as 0 here.
      if (StopTime != other.StopTime) return false;
      if (!object.Equals(DataInfo, other.DataInfo)) return false;
      // Unrecognized fields must match too, so extra unknown data alone makes two instances
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (config_ != null) hash ^= Config.GetHashCode();
      // StartTime adds to the hash only when non-zero, matching how it counts as present for
      // writing.
      if (StartTime != 0UL) hash ^= StartTime.GetHashCode();
      // Hashing is keyed on the presence bit. A present StopTime of 0 has a hash of 0, so XORing
      // it leaves the value as it was.
      if (HasStopTime) hash ^= StopTime.GetHashCode();
      if (dataInfo_ != null) hash ^= DataInfo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (config_ != null) {
        // Tag 10 is field 1 with wire type 2, a length-delimited SessionConfig.
        output.WriteRawTag(10);
        output.WriteMessage(Config);
      }
      if (StartTime != 0UL) {
        // Tag 16 is field 2 with wire type 0 (varint). A StartTime of 0 is skipped by the check
        // above.
        output.WriteRawTag(16);
        output.WriteUInt64(StartTime);
      }
      if (HasStopTime) {
        // Tag 24 is field 3 as a varint. It is written whenever the presence bit is set, even for
        // 0.
        output.WriteRawTag(24);
        output.WriteUInt64(StopTime);
      }
      if (dataInfo_ != null) {
        // Tag 34 is field 4, length-delimited, which carries the nested SessionDataInfo.
        output.WriteRawTag(34);
        output.WriteMessage(DataInfo);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must stay in step with InternalWriteTo. Each known field costs one tag byte plus its
      // encoded size.
      int size = 0;
      if (config_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Config);
      }
      if (StartTime != 0UL) {
        // Varints use 7 bits per byte. A StartTime of 300 takes 2 bytes, so this field adds 1 + 2
        // = 3. A full 64-bit value takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StartTime);
      }
      if (HasStopTime) {
        // A present StopTime of 0 still costs 1 + 1 = 2 bytes, because presence, not value,
        // decides whether it is written.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StopTime);
      }
      if (dataInfo_ != null) {
        // Adds the length prefix and the body size of the nested SessionDataInfo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DataInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SessionInfo other) {
      // A null source is ignored and nothing changes.
      if (other == null) {
        return;
      }
      if (other.config_ != null) {
        // Config is created empty first, so other's Config is merged in rather than shared by
        // reference.
        if (config_ == null) {
          Config = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionConfig();
        }
        Config.MergeFrom(other.Config);
      }
      // A zero StartTime in other cannot be told apart from unset, so it never overwrites this
      // instance's value.
      if (other.StartTime != 0UL) {
        StartTime = other.StartTime;
      }
      // Copies whenever other has the bit set, even when the value is 0, and the setter marks this
      // instance's bit too.
      if (other.HasStopTime) {
        StopTime = other.StopTime;
      }
      if (other.dataInfo_ != null) {
        // An absent DataInfo is created before merging, so each of the five signal submessages
        // then merges one by one.
        if (dataInfo_ == null) {
          DataInfo = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionDataInfo();
        }
        DataInfo.MergeFrom(other.DataInfo);
      }
      // Other's unrecognized fields are added to this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads fields from the stream into the current instance, merging into what is already
      // there.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input or the current length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags, including a known number with an unexpected wire type, go into
            // _unknownFields and are kept for writing back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated tag 10 merges into the existing Config instead of replacing it.
            if (config_ == null) {
              Config = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionConfig();
            }
            input.ReadMessage(Config);
            break;
          }
          case 16: {
            // Goes through the setter. A later tag 16 overwrites an earlier one, so the last value
            // read wins.
            StartTime = input.ReadUInt64();
            break;
          }
          case 24: {
            // Goes through the setter, which sets the presence bit, so a StopTime read as 0 is
            // still reported by HasStopTime.
            StopTime = input.ReadUInt64();
            break;
          }
          case 34: {
            if (dataInfo_ == null) {
              // A second tag 34 merges into the SessionDataInfo already there, so signal
              // submessages sent in separate chunks combine.
              DataInfo = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionDataInfo();
            }
            input.ReadMessage(DataInfo);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
