/*
 * Defines two protobuf message classes for the Response schema. ResponseError carries a free-text
 * details string plus a oneof that marks the error kind with at most one Empty submessage, and
 * Version carries three unsigned numbers and a string suffix. Both classes follow the same
 * pattern: properties over private fields, a copy constructor behind Clone, value equality and
 * hashing, and binary serialization through the Google.Protobuf buffer interfaces. Writing goes
 * WriteTo to InternalWriteTo, with CalculateSize giving the byte count of that same output, and
 * reading goes MergeFrom(CodedInputStream) to InternalMergeFrom, which loops over tags. Fields
 * holding their default value (zero, empty string, no oneof case) are neither written nor hashed,
 * and unrecognized tags are kept in _unknownFields so they are written back out.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Bravevan.GardeVex.Entities.ProtoClasses.Response
{

    /// <summary>
    /// Details is independent of the oneof, so a message can have text, a kind, both or neither;
    /// the kind is stored once in msg_, and msgCase_ says which property owns it.
    /// </summary>
    public sealed class ResponseError : pb::IMessage<ResponseError>, pb::IBufferMessage {
      /// <summary>
      /// Shared static parser whose factory builds a fresh, empty ResponseError for each parse,
      /// which InternalMergeFrom then fills.
      /// </summary>
      private static readonly pb::MessageParser<ResponseError> _parser = new pb::MessageParser<ResponseError>(() => new ResponseError());
      /// <summary>
      /// Holds fields read from the wire whose tags this class does not handle; it stays null until
      /// the first such field arrives, and hashing, writing and sizing all treat null as having
      /// none.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<ResponseError> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // Takes position 1 in ResponseReflection's message list, so this index must match where
        // ResponseError sits in the schema descriptor; Version uses position 2.
        get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseReflection.Descriptor.MessageTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        // Explicit interface member that forwards to the static Descriptor, so code working
        // through IMessage sees the same descriptor.
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public ResponseError() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public ResponseError(ResponseError other) : this() {
        // Strings are immutable, so sharing the reference is enough to copy Details.
        details_ = other.details_;
        // Only the active oneof member is deep-copied through its Clone; with MsgCase None no
        // branch runs and the copy also has no case set.
        switch (other.MsgCase) {
          case MsgOneofCase.InternalError:
            InternalError = other.InternalError.Clone();
            break;
          case MsgOneofCase.InvalidOperation:
            InvalidOperation = other.InvalidOperation.Clone();
            break;
          case MsgOneofCase.InvalidParams:
            InvalidParams = other.InvalidParams.Clone();
            break;
          case MsgOneofCase.NotFound:
            NotFound = other.NotFound.Clone();
            break;
          case MsgOneofCase.AlreadyExists:
            AlreadyExists = other.AlreadyExists.Clone();
            break;
        }

        // Copies the unknown-field set too, so later merges into the copy do not write into the
        // source's set.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public ResponseError Clone() {
        // Clone goes through the copy constructor, so a field added to the class must also be
        // copied there to survive cloning.
        return new ResponseError(this);
      }

      /// <summary>Field number for the "details" field.</summary>
      public const int DetailsFieldNumber = 1;
      /// <summary>
      /// Starts as the empty string rather than null, which is why the Length checks elsewhere need
      /// no null test.
      /// </summary>
      private string details_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string Details {
        get { return details_; }
        set {
          // CheckNotNull throws ArgumentNullException on null, keeping the non-null rule; to clear
          // the text, assign "" instead.
          details_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "internal_error" field.</summary>
      public const int InternalErrorFieldNumber = 2;
      /// <summary>
      /// No details
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Google.Protobuf.WellKnownTypes.Empty InternalError {
        // Returns null unless this is the active case, so reading one member after another was set
        // yields null, not the other member's object.
        get { return msgCase_ == MsgOneofCase.InternalError ? (global::Google.Protobuf.WellKnownTypes.Empty) msg_ : null; }
        set {
          // Stores into the shared msg_ slot, replacing any other member; assigning null clears
          // the whole oneof. For example, with InvalidParams active, setting InternalError = null
          // leaves MsgCase None and InvalidParams null.
          msg_ = value;
          msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.InternalError;
        }
      }

      /// <summary>Field number for the "invalid_operation" field.</summary>
      public const int InvalidOperationFieldNumber = 3;
      /// <summary>
      /// No details
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Google.Protobuf.WellKnownTypes.Empty InvalidOperation {
        // Same oneof pattern as InternalError, tied to case InvalidOperation.
        get { return msgCase_ == MsgOneofCase.InvalidOperation ? (global::Google.Protobuf.WellKnownTypes.Empty) msg_ : null; }
        set {
          msg_ = value;
          msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.InvalidOperation;
        }
      }

      /// <summary>Field number for the "invalid_params" field.</summary>
      public const int InvalidParamsFieldNumber = 4;
      /// <summary>
      /// No details
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Google.Protobuf.WellKnownTypes.Empty InvalidParams {
        // Same oneof pattern, tied to case InvalidParams.
        get { return msgCase_ == MsgOneofCase.InvalidParams ? (global::Google.Protobuf.WellKnownTypes.Empty) msg_ : null; }
        set {
          msg_ = value;
          msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.InvalidParams;
        }
      }

      /// <summary>Field number for the "not_found" field.</summary>
      public const int NotFoundFieldNumber = 5;
      /// <summary>
      /// No details
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Google.Protobuf.WellKnownTypes.Empty NotFound {
        // Same oneof pattern, tied to case NotFound.
        get { return msgCase_ == MsgOneofCase.NotFound ? (global::Google.Protobuf.WellKnownTypes.Empty) msg_ : null; }
        set {
          msg_ = value;
          msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.NotFound;
        }
      }

      /// <summary>Field number for the "already_exists" field.</summary>
      public const int AlreadyExistsFieldNumber = 6;
      /// <summary>
      /// No details
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Google.Protobuf.WellKnownTypes.Empty AlreadyExists {
        // Same oneof pattern, tied to case AlreadyExists.
        get { return msgCase_ == MsgOneofCase.AlreadyExists ? (global::Google.Protobuf.WellKnownTypes.Empty) msg_ : null; }
        set {
          msg_ = value;
          msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.AlreadyExists;
        }
      }

      /// <summary>
      /// Single storage slot for whichever oneof member is set; each setter puts an Empty here, and
      /// the getters cast it back after checking msgCase_.
      /// </summary>
      private object msg_;
      /// <summary>Enum of possible cases for the "msg" oneof.</summary>
      public enum MsgOneofCase {
        /// <summary>
        /// Values match the field numbers 2 to 6, so (int)MsgCase is the active member's field
        /// number, and None (0) means no member is set.
        /// </summary>
        None = 0,
        InternalError = 2,
        InvalidOperation = 3,
        InvalidParams = 4,
        NotFound = 5,
        AlreadyExists = 6,
      }
      private MsgOneofCase msgCase_ = MsgOneofCase.None;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public MsgOneofCase MsgCase {
        get { return msgCase_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearMsg() {
        // Case and slot are reset together so no getter sees a case without its object or the
        // reverse.
        msgCase_ = MsgOneofCase.None;
        msg_ = null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        // The as cast turns any other type into null, which the typed Equals reports as not equal.
        return Equals(other as ResponseError);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(ResponseError other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // The string != operator compares ordinally, character by character.
        if (Details != other.Details) return false;
        // Each accessor yields null for inactive cases, and object.Equals treats two nulls as
        // equal, so these checks pass only when both messages hold equal values in the same
        // member.
        if (!object.Equals(InternalError, other.InternalError)) return false;
        if (!object.Equals(InvalidOperation, other.InvalidOperation)) return false;
        if (!object.Equals(InvalidParams, other.InvalidParams)) return false;
        if (!object.Equals(NotFound, other.NotFound)) return false;
        if (!object.Equals(AlreadyExists, other.AlreadyExists)) return false;
        if (MsgCase != other.MsgCase) return false;
        // Unknown fields count toward equality, so two messages that differ only in unrecognized
        // wire data are unequal.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        // Starts at 1 and XORs in each non-default part; a default ResponseError has no details,
        // case None (0) and null unknown fields, so its hash stays 1.
        int hash = 1;
        if (Details.Length != 0) hash ^= Details.GetHashCode();
        if (msgCase_ == MsgOneofCase.InternalError) hash ^= InternalError.GetHashCode();
        if (msgCase_ == MsgOneofCase.InvalidOperation) hash ^= InvalidOperation.GetHashCode();
        if (msgCase_ == MsgOneofCase.InvalidParams) hash ^= InvalidParams.GetHashCode();
        if (msgCase_ == MsgOneofCase.NotFound) hash ^= NotFound.GetHashCode();
        if (msgCase_ == MsgOneofCase.AlreadyExists) hash ^= AlreadyExists.GetHashCode();
        // Mixing in the case number separates kinds whose Empty payloads hash alike: NotFound adds
        // 5 and AlreadyExists adds 6 to the XOR.
        hash ^= (int) msgCase_;
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        // Renders the message as JSON text through JsonFormatter's diagnostic mode, for logs and
        // debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
        // WriteRawMessage reaches InternalWriteTo below through the IBufferMessage interface.
        output.WriteRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Empty Details is skipped, so a default message writes no bytes for it.
        if (Details.Length != 0) {
          // Tag 10 is (field 1 << 3) | wire type 2, length-delimited, and fits in one byte.
          output.WriteRawTag(10);
          output.WriteString(Details);
        }
        if (msgCase_ == MsgOneofCase.InternalError) {
          // 18 is (2 << 3) | 2, and 26, 34, 42 and 50 follow the same formula for fields 3 to 6;
          // an Empty submessage writes only a zero length byte after its tag.
          output.WriteRawTag(18);
          output.WriteMessage(InternalError);
        }
        if (msgCase_ == MsgOneofCase.InvalidOperation) {
          output.WriteRawTag(26);
          output.WriteMessage(InvalidOperation);
        }
        if (msgCase_ == MsgOneofCase.InvalidParams) {
          output.WriteRawTag(34);
          output.WriteMessage(InvalidParams);
        }
        if (msgCase_ == MsgOneofCase.NotFound) {
          output.WriteRawTag(42);
          output.WriteMessage(NotFound);
        }
        if (msgCase_ == MsgOneofCase.AlreadyExists) {
          output.WriteRawTag(50);
          output.WriteMessage(AlreadyExists);
        }
        // Unknown fields are written after the known ones, so data from fields this class does not
        // know is sent on unchanged.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        // Must follow the same conditions as InternalWriteTo, because callers such as
        // ComputeMessageSize rely on this count for length prefixes.
        var size = 0;
        if (Details.Length != 0) {
          // The 1 is the one-byte tag; ComputeStringSize adds the length varint and the UTF-8
          // bytes, so "abc" costs 1 + 1 + 3 = 5.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Details);
        }
        if (msgCase_ == MsgOneofCase.InternalError) {
          // An Empty member costs 1 tag byte plus 1 length byte, 2 in total.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(InternalError);
        }
        if (msgCase_ == MsgOneofCase.InvalidOperation) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(InvalidOperation);
        }
        if (msgCase_ == MsgOneofCase.InvalidParams) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(InvalidParams);
        }
        if (msgCase_ == MsgOneofCase.NotFound) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(NotFound);
        }
        if (msgCase_ == MsgOneofCase.AlreadyExists) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(AlreadyExists);
        }
        if (_unknownFields != null) {
          // Adds the stored unknown fields' own encoded size, matching what InternalWriteTo
          // appends.
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(ResponseError other) {
        // A null source is ignored rather than throwing.
        if (other == null) {
          return;
        }
        // Only non-empty text overrides, so merging can never clear this message's Details.
        if (other.Details.Length != 0) {
          Details = other.Details;
        }
        // If the source has no case, this message keeps its own; otherwise the source's case
        // replaces it.
        switch (other.MsgCase) {
          case MsgOneofCase.InternalError:
            // The getter returns null when this message has a different case or none, so a fresh
            // Empty is assigned, which also switches msgCase_; when both share the case, the
            // existing object is merged into.
            if (InternalError == null) {
              InternalError = new global::Google.Protobuf.WellKnownTypes.Empty();
            }
            InternalError.MergeFrom(other.InternalError);
            break;
          case MsgOneofCase.InvalidOperation:
            if (InvalidOperation == null) {
              InvalidOperation = new global::Google.Protobuf.WellKnownTypes.Empty();
            }
            InvalidOperation.MergeFrom(other.InvalidOperation);
            break;
          case MsgOneofCase.InvalidParams:
            if (InvalidParams == null) {
              InvalidParams = new global::Google.Protobuf.WellKnownTypes.Empty();
            }
            InvalidParams.MergeFrom(other.InvalidParams);
            break;
          case MsgOneofCase.NotFound:
            if (NotFound == null) {
              NotFound = new global::Google.Protobuf.WellKnownTypes.Empty();
            }
            NotFound.MergeFrom(other.NotFound);
            break;
          case MsgOneofCase.AlreadyExists:
            if (AlreadyExists == null) {
              AlreadyExists = new global::Google.Protobuf.WellKnownTypes.Empty();
            }
            AlreadyExists.MergeFrom(other.AlreadyExists);
            break;
        }

        // Combines both sides' unknown fields into this message's set.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        // ReadRawMessage dispatches into InternalMergeFrom, so parsing adds onto the current state
        // rather than resetting it.
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, or at the current length limit when this
        // message is nested, which ends the loop.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below, including a known field number with another wire type, is
            // read and stored by UnknownFieldSet.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, the last value read wins.
            Details = input.ReadString();
            break;
          }
          case 18: {
            // A new Empty is seeded from the current member only when the case already matches, so
            // repeats of one field merge. A different earlier case is dropped when the assignment
            // below switches msgCase_. For example, bytes 18 0 followed by 42 0 leave MsgCase
            // NotFound.
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (msgCase_ == MsgOneofCase.InternalError) {
              subBuilder.MergeFrom(InternalError);
            }
            // ReadMessage reads the length prefix and parses the submessage within that limit.
            input.ReadMessage(subBuilder);
            InternalError = subBuilder;
            break;
          }
          case 26: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (msgCase_ == MsgOneofCase.InvalidOperation) {
              subBuilder.MergeFrom(InvalidOperation);
            }
            input.ReadMessage(subBuilder);
            InvalidOperation = subBuilder;
            break;
          }
          case 34: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (msgCase_ == MsgOneofCase.InvalidParams) {
              subBuilder.MergeFrom(InvalidParams);
            }
            input.ReadMessage(subBuilder);
            InvalidParams = subBuilder;
            break;
          }
          case 42: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (msgCase_ == MsgOneofCase.NotFound) {
              subBuilder.MergeFrom(NotFound);
            }
            input.ReadMessage(subBuilder);
            NotFound = subBuilder;
            break;
          }
          case 50: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (msgCase_ == MsgOneofCase.AlreadyExists) {
              subBuilder.MergeFrom(AlreadyExists);
            }
            input.ReadMessage(subBuilder);
            AlreadyExists = subBuilder;
            break;
          }
        }
        }
      }
    }
    /// <summary>
    /// Version defaults to 0.0.0 with an empty Pre, and each part is written only when it is
    /// non-default.
    /// </summary>
    public sealed class Version : pb::IMessage<Version>, pb::IBufferMessage {
      /// <summary>
      /// Same unknown-field storage as in ResponseError; it stays null until an unrecognized tag is
      /// read.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      
      /// <summary>
      /// Returns _parser, declared at the end of the class; static field initializers run before
      /// the first static field access, so its position in the class does not matter.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<Version> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // Position 2 in ResponseReflection's message list must match Version's place in the schema
        // descriptor.
        get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseReflection.Descriptor.MessageTypes[2]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public Version() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public Version(Version other) : this() {
        // The numbers are value types and Pre is an immutable string, so direct assignment gives
        // an independent copy.
        major_ = other.major_;
        minor_ = other.minor_;
        patch_ = other.patch_;
        pre_ = other.pre_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public Version Clone() {
        return new Version(this);
      }

      /// <summary>Field number for the "major" field.</summary>
      public const int MajorFieldNumber = 1;
      private uint major_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint Major {
        get { return major_; }
        set {
          major_ = value;
        }
      }

      /// <summary>Field number for the "minor" field.</summary>
      public const int MinorFieldNumber = 2;
      private uint minor_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint Minor {
        get { return minor_; }
        set {
          minor_ = value;
        }
      }

      /// <summary>Field number for the "patch" field.</summary>
      public const int PatchFieldNumber = 3;
      private uint patch_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint Patch {
        get { return patch_; }
        set {
          patch_ = value;
        }
      }

      /// <summary>Field number for the "pre" field.</summary>
      public const int PreFieldNumber = 4;
      private string pre_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string Pre {
        get { return pre_; }
        set {
          // Same non-null rule as Details: null throws, so use "" for no suffix.
          pre_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        // Non-Version arguments become null and compare unequal.
        return Equals(other as Version);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(Version other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Major != other.Major) return false;
        if (Minor != other.Minor) return false;
        if (Patch != other.Patch) return false;
        // Ordinal string comparison; two empty suffixes are equal.
        if (Pre != other.Pre) return false;
        // As in ResponseError, unknown fields take part in equality.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        // A default Version hashes to 1, while Version with only Major = 1 hashes to 1 ^ 1 = 0,
        // because a uint hashes to its own value.
        int hash = 1;
        if (Major != 0) hash ^= Major.GetHashCode();
        if (Minor != 0) hash ^= Minor.GetHashCode();
        if (Patch != 0) hash ^= Patch.GetHashCode();
        if (Pre.Length != 0) hash ^= Pre.GetHashCode();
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
        // Zeros are skipped, so 0.0.0 with an empty Pre serializes to zero bytes.
        if (Major != 0) {
          // Tag 8 is (1 << 3) | 0, the varint wire type; 16 and 24 do the same for fields 2 and 3.
          output.WriteRawTag(8);
          output.WriteUInt32(Major);
        }
        if (Minor != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(Minor);
        }
        if (Patch != 0) {
          output.WriteRawTag(24);
          output.WriteUInt32(Patch);
        }
        if (Pre.Length != 0) {
          // Tag 34 is (4 << 3) | 2, since Pre is length-delimited.
          output.WriteRawTag(34);
          output.WriteString(Pre);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        var size = 0;
        if (Major != 0) {
          // Major 300 is the varint 0xAC 0x02, 2 bytes, plus 1 tag byte, 3 in total; Major 1 costs
          // 2.
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Major);
        }
        if (Minor != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Minor);
        }
        if (Patch != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Patch);
        }
        if (Pre.Length != 0) {
          // Pre "rc1" costs 1 tag + 1 length + 3 bytes = 5.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Pre);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(Version other) {
        if (other == null) {
          return;
        }
        // Zero in the source means unset, so it cannot override: merging {Major 0, Minor 4} into
        // 1.2.3 gives 1.4.3.
        if (other.Major != 0) {
          Major = other.Major;
        }
        if (other.Minor != 0) {
          Minor = other.Minor;
        }
        if (other.Patch != 0) {
          Patch = other.Patch;
        }
        // An empty source Pre leaves the target's suffix in place, so merging cannot clear it.
        if (other.Pre.Length != 0) {
          Pre = other.Pre;
        }
        // Unknown fields from the source are added to this message's set.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        // Like ResponseError, parsing merges onto current values through InternalMergeFrom.
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Reads until ReadTag returns 0 at the end of input or the nested length limit.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8, 16, 24 and 34, or a known field number sent with another wire
            // type, are kept as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // ReadUInt32 decodes a varint; if the field repeats, the later value replaces the
            // earlier one.
            Major = input.ReadUInt32();
            break;
          }
          case 16: {
            Minor = input.ReadUInt32();
            break;
          }
          case 24: {
            Patch = input.ReadUInt32();
            break;
          }
          case 34: {
            // Each occurrence of field 4 replaces Pre with the newly read string.
            Pre = input.ReadString();
            break;
          }
        }
        }
      }
    /// <summary>
    /// Parser factory for Version; each parse starts from a new default Version that
    /// InternalMergeFrom fills.
    /// </summary>
    private static readonly pb::MessageParser<Version> _parser = new pb::MessageParser<Version>(() => new Version());
    }
}
