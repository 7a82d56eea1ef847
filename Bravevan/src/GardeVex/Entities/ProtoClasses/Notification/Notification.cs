/*
 * A protobuf message that holds at most one of four payloads in the "notif" oneof: an Empty
 * marker, a session state, a battery, or session data. The payload lives in one object field with
 * a separate case tag. The four typed properties all read and write that shared pair, so setting
 * one replaces whatever was held. Cloning, equality, hashing, size calculation, writing and
 * parsing all branch on the case tag. Wire fields the parser does not recognize are kept in
 * _unknownFields and written back out, so they survive a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Bravevan.GardeVex.Entities.ProtoClasses.Notification {

  #region Messages
  /// <summary>
  /// Implementing IBufferMessage lets the library's reader and writer call the explicit
  /// InternalMergeFrom and InternalWriteTo methods below instead of the public stream methods.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class Notification : pb::IMessage<Notification>, pb::IBufferMessage {
    /// <summary>
    /// Stays null until an unrecognized field is parsed or merged in; the hashing, writing and size
    /// paths each check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One parser instance is shared by all callers; each parse asks the factory lambda for a
    /// fresh, empty Notification and fills it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Notification> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position among the message types of the NotificationReflection
      // file descriptor. A wrong index would hand back another message's descriptor, breaking
      // reflection-based features such as the JSON text that ToString produces.
      get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.NotificationReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards the interface member to the static property, so code that only holds an IMessage
      // reaches the same descriptor.
      get { return Descriptor; }
    }

    private static readonly pb::MessageParser<Notification> _parser = new pb::MessageParser<Notification>(() => new Notification());
    /// <summary>
    /// Typed as object because the four oneof members have different types. The setters below keep
    /// its runtime type in step with notifCase_, and it is null whenever the case is None.
    /// </summary>
    private object notif_;
    /// <summary>Enum of possible cases for the "notif" oneof.</summary>
    public enum NotifOneofCase {
      /// <summary>
      /// Each non-None value equals the field number of its member, matching the FieldNumber
      /// constants below; GetHashCode also mixes this numeric value into the hash.
      /// </summary>
      None = 0,
      PipeCleared = 1,
      SessionState = 2,
      Battery = 3,
      SessionData = 4,
    }
    private NotifOneofCase notifCase_ = NotifOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NotifOneofCase NotifCase {
      get { return notifCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearNotif() {
      // Resets both halves of the oneof together. Afterwards every payload getter returns null,
      // and writing emits nothing for the oneof.
      notifCase_ = NotifOneofCase.None;
      notif_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Notification() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Notification(Notification other) : this() {
      // Deep-copies only the active payload through its own Clone, and the property setter sets
      // the case tag, so later changes to the copy leave the source untouched. If other holds
      // nothing, this instance stays at None.
      switch (other.NotifCase) {
        case NotifOneofCase.PipeCleared:
          PipeCleared = other.PipeCleared.Clone();
          break;
        case NotifOneofCase.SessionState:
          SessionState = other.SessionState.Clone();
          break;
        case NotifOneofCase.Battery:
          Battery = other.Battery.Clone();
          break;
        case NotifOneofCase.SessionData:
          SessionData = other.SessionData.Clone();
          break;
      }

      // Unknown fields are copied too, so the clone writes the same bytes as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Notification Clone() {
      return new Notification(this);
    }

    public const int PipeClearedFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty PipeCleared {
      // The case check comes before the cast, so reading PipeCleared while another member is
      // active returns null instead of throwing InvalidCastException.
      get { return notifCase_ == NotifOneofCase.PipeCleared ? (global::Google.Protobuf.WellKnownTypes.Empty) notif_ : null; }
      set {
        notif_ = value;
        // Assigning null clears the whole oneof, not just this member. For example, setting
        // PipeCleared to null while Battery is active drops the Battery payload and leaves the
        // case at None.
        notifCase_ = value == null ? NotifOneofCase.None : NotifOneofCase.PipeCleared;
      }
    }

    public const int SessionStateFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionStateNotification SessionState {
      get { return notifCase_ == NotifOneofCase.SessionState ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionStateNotification) notif_ : null; }
      set {
        notif_ = value;
        notifCase_ = value == null ? NotifOneofCase.None : NotifOneofCase.SessionState;
      }
    }

    public const int BatteryFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.BatteryNotification Battery {
      get { return notifCase_ == NotifOneofCase.Battery ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.BatteryNotification) notif_ : null; }
      set {
        notif_ = value;
        notifCase_ = value == null ? NotifOneofCase.None : NotifOneofCase.Battery;
      }
    }

    public const int SessionDataFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionDataNotification SessionData {
      get { return notifCase_ == NotifOneofCase.SessionData ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionDataNotification) notif_ : null; }
      // Same rule as the other members: a non-null value displaces whichever payload was active,
      // and null clears the oneof.
      set {
        notif_ = value;
        notifCase_ = value == null ? NotifOneofCase.None : NotifOneofCase.SessionData;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns null or any non-Notification argument into null, which the typed
      // overload treats as unequal.
      return Equals(other as Notification);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Notification other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The getters return null for inactive members, so these comparisons only look at payloads
      // that are actually set; two empty messages compare all-null and pass.
      if (!object.Equals(PipeCleared, other.PipeCleared)) return false;
      if (!object.Equals(SessionState, other.SessionState)) return false;
      if (!object.Equals(Battery, other.Battery)) return false;
      if (!object.Equals(SessionData, other.SessionData)) return false;
      if (NotifCase != other.NotifCase) return false;
      // The static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the active payload's hash plus the case number. For example,
      // with Battery set the result is 1 ^ Battery.GetHashCode() ^ 3, so equal messages hash
      // equally.
      int hash = 1;
      if (notifCase_ == NotifOneofCase.PipeCleared) hash ^= PipeCleared.GetHashCode();
      if (notifCase_ == NotifOneofCase.SessionState) hash ^= SessionState.GetHashCode();
      if (notifCase_ == NotifOneofCase.Battery) hash ^= Battery.GetHashCode();
      if (notifCase_ == NotifOneofCase.SessionData) hash ^= SessionData.GetHashCode();
      hash ^= (int) notifCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text meant for debugging output, built from the descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The single case tag means at most one of these blocks runs. A Notification with no payload
      // and no unknown fields writes zero bytes.
      if (notifCase_ == NotifOneofCase.PipeCleared) {
        // Each tag is the field number shifted left three bits, ORed with wire type 2
        // (length-delimited): 1<<3|2 = 10, and likewise 18, 26 and 34 for fields 2 to 4.
        output.WriteRawTag(10);
        output.WriteMessage(PipeCleared);
      }
      if (notifCase_ == NotifOneofCase.SessionState) {
        output.WriteRawTag(18);
        output.WriteMessage(SessionState);
      }
      if (notifCase_ == NotifOneofCase.Battery) {
        output.WriteRawTag(26);
        output.WriteMessage(Battery);
      }
      if (notifCase_ == NotifOneofCase.SessionData) {
        output.WriteRawTag(34);
        output.WriteMessage(SessionData);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, preserving data this class does not
        // understand.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must stay in step with InternalWriteTo. Each active member costs 1 byte for its tag, since
      // every tag here is below 128 and fits in one varint byte, plus ComputeMessageSize, which
      // counts the length prefix and the body.
      int size = 0;
      if (notifCase_ == NotifOneofCase.PipeCleared) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PipeCleared);
      }
      if (notifCase_ == NotifOneofCase.SessionState) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SessionState);
      }
      if (notifCase_ == NotifOneofCase.Battery) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Battery);
      }
      if (notifCase_ == NotifOneofCase.SessionData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SessionData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Notification other) {
      if (other == null) {
        return;
      }
      // If other holds the same member as this instance, its fields merge into the existing
      // payload. If a different member is active here, the getter returns null, so a fresh
      // instance is created and replaces it. For example, merging a SessionState into a message
      // holding Battery leaves only SessionState. An empty other leaves the oneof unchanged.
      switch (other.NotifCase) {
        case NotifOneofCase.PipeCleared:
          if (PipeCleared == null) {
            PipeCleared = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          PipeCleared.MergeFrom(other.PipeCleared);
          break;
        case NotifOneofCase.SessionState:
          if (SessionState == null) {
            SessionState = new global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionStateNotification();
          }
          SessionState.MergeFrom(other.SessionState);
          break;
        case NotifOneofCase.Battery:
          if (Battery == null) {
            Battery = new global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.BatteryNotification();
          }
          Battery.MergeFrom(other.Battery);
          break;
        case NotifOneofCase.SessionData:
          if (SessionData == null) {
            SessionData = new global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionDataNotification();
          }
          SessionData.MergeFrom(other.SessionData);
          break;
      }

      // Unknown fields accumulate from both sides rather than being replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reading into an existing instance merges with what it already holds; the library drives
      // the loop in InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case below lands here, including a known field number sent with an
            // unexpected wire type, and is kept in the unknown-field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            // When the same member is already active, its contents seed the new builder, so
            // repeated occurrences of the field on the wire merge together. When a different
            // member is active, the assignment below replaces it, so the last oneof field read
            // wins.
            if (notifCase_ == NotifOneofCase.PipeCleared) {
              subBuilder.MergeFrom(PipeCleared);
            }
            input.ReadMessage(subBuilder);
            PipeCleared = subBuilder;
            break;
          }
          case 18: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionStateNotification subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionStateNotification();
            if (notifCase_ == NotifOneofCase.SessionState) {
              subBuilder.MergeFrom(SessionState);
            }
            input.ReadMessage(subBuilder);
            SessionState = subBuilder;
            break;
          }
          case 26: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.BatteryNotification subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.BatteryNotification();
            if (notifCase_ == NotifOneofCase.Battery) {
              subBuilder.MergeFrom(Battery);
            }
            input.ReadMessage(subBuilder);
            Battery = subBuilder;
            break;
          }
          // Same seed-read-assign pattern as the cases above; the setter switches the case tag to
          // SessionData.
          case 34: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionDataNotification subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.SessionDataNotification();
            if (notifCase_ == NotifOneofCase.SessionData) {
              subBuilder.MergeFrom(SessionData);
            }
            input.ReadMessage(subBuilder);
            SessionData = subBuilder;
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
