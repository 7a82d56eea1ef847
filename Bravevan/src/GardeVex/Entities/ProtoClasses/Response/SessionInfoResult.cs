/*
 * Carries either a SessionInfo under Ok or a ResponseError under Error as a protobuf message,
 * never both. msgCase_ records which one msg_ holds, and the getters, Equals, GetHashCode, the
 * writer and CalculateSize all branch on it. Assigning null to either property clears the case to
 * None. Parsing through Parser or MergeFrom(CodedInputStream) reaches InternalMergeFrom, and
 * WriteTo reaches InternalWriteTo; sub-messages are merged field by field both when merging from
 * another result and when a field recurs on the wire.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bravevan.GardeVex.Entities.ProtoClasses.Response {

  /// <summary>
  /// Group container results
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class SessionInfoResult : pb::IMessage<SessionInfoResult>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; its factory yields an empty result in case None for parsing to fill.
    /// </summary>
    private static readonly pb::MessageParser<SessionInfoResult> _parser = new pb::MessageParser<SessionInfoResult>(() => new SessionInfoResult());
    /// <summary>
    /// Unrecognised wire fields; null until one is read, then written back out by InternalWriteTo.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SessionInfoResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 is this message's position in ResponseReflection's message list and must follow
      // that list's order.
      get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Starts at None, so Ok and Error both read as null on a new result.
    /// </summary>
    private SessionInfoResult.MsgOneofCase msgCase_ = SessionInfoResult.MsgOneofCase.None;

    // NOTE: We cannot call this type "SessionInfoResultOneofCase" because
    // older compilers treat an inner type name as also defining the outer type name,
    // leading to ambiguous member errors.
    public enum MsgOneofCase {
      None = 0,
      Ok = 1,
      Error = 2,
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionInfoResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionInfoResult(SessionInfoResult other) : this() {
      // The active sub-message is copied through its own Clone, so the copy gets its own
      // SessionInfo or ResponseError instance rather than the source's.
      switch (other.MsgCase) {
        case MsgOneofCase.Ok:
          Ok = other.Ok.Clone();
          break;
        case MsgOneofCase.Error:
          Error = other.Error.Clone();
          break;
      }

      // Cloned, so later merges into the copy's unknown fields leave the source's set alone.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionInfoResult Clone() {
      return new SessionInfoResult(this);
    }

    /// <summary>Field number for the "ok" field.</summary>
    public const int OkFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionInfo Ok {
      // Returns null whenever Error or nothing is active, so a null check alone detects that no
      // SessionInfo is present.
      get { return msgCase_ == MsgOneofCase.Ok ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionInfo) msg_ : null; }
      set {
        // Null resets the case to None. Because both slots share msg_, a non-null value replaces
        // any Error held before.
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Ok;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseError Error {
      get { return msgCase_ == MsgOneofCase.Error ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseError) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Error;
      }
    }

    /// <summary>
    /// Holds the active SessionInfo or ResponseError; cast back only by the getter whose case
    /// matches.
    /// </summary>
    private object msg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MsgOneofCase MsgCase {
      get { return msgCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMsg() {
      // Case and storage are reset together, so nothing stays referenced under None.
      msgCase_ = MsgOneofCase.None;
      msg_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SessionInfoResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SessionInfoResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals accepts null on either side and otherwise calls the sub-message's own
      // Equals, so two results match when the same slot holds field-equal sub-messages.
      if (!object.Equals(Ok, other.Ok)) return false;
      if (!object.Equals(Error, other.Error)) return false;
      if (MsgCase != other.MsgCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The active slot is never null, because a null assignment resets the case, so GetHashCode
      // is safe to call here. XORing in the case number (1 or 2) usually separates an Ok from an
      // Error whose hashes coincide.
      if (msgCase_ == MsgOneofCase.Ok) hash ^= Ok.GetHashCode();
      if (msgCase_ == MsgOneofCase.Error) hash ^= Error.GetHashCode();
      hash ^= (int) msgCase_;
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 and tag 18 is field 2, both wire type 2. WriteMessage writes the
      // sub-message's length before its bytes, and only the active slot is written.
      if (msgCase_ == MsgOneofCase.Ok) {
        output.WriteRawTag(10);
        output.WriteMessage(Ok);
      }
      if (msgCase_ == MsgOneofCase.Error) {
        output.WriteRawTag(18);
        output.WriteMessage(Error);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (msgCase_ == MsgOneofCase.Ok) {
        // One tag byte plus ComputeMessageSize, which counts the length prefix as well as the
        // body; must match InternalWriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ok);
      }
      if (msgCase_ == MsgOneofCase.Error) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SessionInfoResult other) {
      if (other == null) {
        return;
      }
      // Sub-messages merge field by field rather than being replaced, and a source in case None
      // changes no slot.
      switch (other.MsgCase) {
        case MsgOneofCase.Ok:
          // When this result holds Error or nothing, the Ok getter returns null and a fresh
          // SessionInfo is assigned, which drops any Error; merging an Ok into a result holding an
          // Error therefore leaves only the merged Ok.
          if (Ok == null) {
            Ok = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionInfo();
          }
          Ok.MergeFrom(other.Ok);
          break;
        case MsgOneofCase.Error:
          if (Error == null) {
            Error = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseError();
          }
          Error.MergeFrom(other.Error);
          break;
      }
      // Unknown fields from both sides are combined.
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
      // ReadTag returns 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any other tag is kept as an unknown field instead of failing, including field 1 or 2
          // sent with a wire type other than 2.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The new builder is seeded with the current Ok only when Ok is already active. A
            // repeated field 1 therefore merges into the earlier one, while field 1 read after
            // field 2 starts empty and replaces the Error.
            global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionInfo subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionInfo();
            if (msgCase_ == MsgOneofCase.Ok) {
              subBuilder.MergeFrom(Ok);
            }
            input.ReadMessage(subBuilder);
            // Assigning the builder stores the merged value and sets the case to Ok.
            Ok = subBuilder;
            break;
          }
          case 18: {
            // Field 2 follows the same rule: an earlier Error is folded in, and an earlier Ok is
            // dropped.
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseError subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseError();
            if (msgCase_ == MsgOneofCase.Error) {
              subBuilder.MergeFrom(Error);
            }
            input.ReadMessage(subBuilder);
            Error = subBuilder;
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
