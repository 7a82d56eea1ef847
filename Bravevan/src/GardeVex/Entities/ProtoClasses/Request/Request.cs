#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Bravevan.GardeVex.Entities.ProtoClasses.Request {
  #region Messages
  /// <summary>
  /// Mutable message type with no locking in any member, so mutating one instance while another
  /// thread serializes or merges it is a race.
  /// </summary>
  public sealed class Request : pb::IMessage<Request>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory builds a fresh Request for each parse, so messages parsed
    /// through it do not share state through the parser.
    /// </summary>
    private static readonly pb::MessageParser<Request> _parser = new pb::MessageParser<Request>(() => new Request());
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom does not match. It stays null until the first such
    /// field arrives, and the size, hash and write paths check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for parsing, e.g. Request.Parser.ParseFrom(bytes), which creates a new Request
    /// and fills it through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Request> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the descriptor up as message type index 0 of RequestReflection's file descriptor, so
    /// the position of this message in that descriptor matters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Request.RequestReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface form, so code that holds only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves Id at 0, the oneof at None and _unknownFields null, which InternalWriteTo encodes as
    /// zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Request() {
    }

    /// <summary>
    /// Deep copy: Id is a value type and is assigned directly, and only the active payload is
    /// cloned, so the copy and the original hold separate sub-message instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Request(Request other) : this() {
      id_ = other.id_;
      // A None case matches no label, which leaves the copy's oneof at None from the default
      // constructor.
      switch (other.ReqCase) {
        case ReqOneofCase.WearableInfo:
          WearableInfo = other.WearableInfo.Clone();
          break;
        case ReqOneofCase.StartSession:
          StartSession = other.StartSession.Clone();
          break;
        case ReqOneofCase.StopSession:
          StopSession = other.StopSession.Clone();
          break;
        case ReqOneofCase.ListSessions:
          ListSessions = other.ListSessions.Clone();
          break;
        case ReqOneofCase.GetSession:
          GetSession = other.GetSession.Clone();
          break;
        case ReqOneofCase.GetRunningSession:
          GetRunningSession = other.GetRunningSession.Clone();
          break;
        case ReqOneofCase.DeleteSession:
          DeleteSession = other.DeleteSession.Clone();
          break;
        case ReqOneofCase.DownloadSessionData:
          DownloadSessionData = other.DownloadSessionData.Clone();
          break;
        case ReqOneofCase.DownloadLogs:
          DownloadLogs = other.DownloadLogs.Clone();
          break;
        case ReqOneofCase.ClearLogs:
          ClearLogs = other.ClearLogs.Clone();
          break;
        case ReqOneofCase.DownloadMetrics:
          DownloadMetrics = other.DownloadMetrics.Clone();
          break;
        case ReqOneofCase.ClearMetrics:
          ClearMetrics = other.ClearMetrics.Clone();
          break;
        case ReqOneofCase.SyncTime:
          SyncTime = other.SyncTime.Clone();
          break;
        case ReqOneofCase.SetTimezone:
          SetTimezone = other.SetTimezone.Clone();
          break;
        case ReqOneofCase.SetLocale:
          SetLocale = other.SetLocale.Clone();
          break;
        case ReqOneofCase.GetLogsInfo:
          GetLogsInfo = other.GetLogsInfo.Clone();
          break;
        case ReqOneofCase.GetMetricsInfo:
          GetMetricsInfo = other.GetMetricsInfo.Clone();
          break;
        case ReqOneofCase.GetNotificationsSettings:
          GetNotificationsSettings = other.GetNotificationsSettings.Clone();
          break;
        case ReqOneofCase.SetNotificationsSettings:
          SetNotificationsSettings = other.SetNotificationsSettings.Clone();
          break;
      }

      // Unknown fields are carried over as well, so writing the copy emits the same extra fields
      // as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Same result as the copy constructor; useful before handing a message to code that might
    /// merge into or change it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Request Clone() {
      return new Request(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. Zero doubles as "not set": it is skipped on write and never
    /// overwrites a value in MergeFrom.
    /// </summary>
    private uint id_;
    /// <summary>
    /// Plain property with no checks; any uint, including 0, is accepted.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "wearable_info" field.</summary>
    public const int WearableInfoFieldNumber = 3;
    /// <summary>
    /// Every oneof property follows this pattern: the getter casts req_ only when reqCase_ names
    /// this member and otherwise returns null, and the setter selects this case, or clears the
    /// oneof to None when given null, even if a different member was active. Example: with
    /// StartSession set, assigning WearableInfo = null drops StartSession too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty WearableInfo {
      // Empty has no fields, so for this member only the choice of case carries meaning; the
      // getter still returns the stored instance rather than a new one.
      get { return reqCase_ == ReqOneofCase.WearableInfo ? (global::Google.Protobuf.WellKnownTypes.Empty) req_ : null; }
      set {
        // The caller's instance itself is stored, not a copy, so later changes the caller makes to
        // that object show up in this Request and in what it serializes.
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.WearableInfo;
      }
    }

    /// <summary>Field number for the "start_session" field.</summary>
    public const int StartSessionFieldNumber = 4;
    /// <summary>
    /// Holds a SessionConfig from the Session namespace; it is serialized as a nested,
    /// length-prefixed message under field 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionConfig StartSession {
      get { return reqCase_ == ReqOneofCase.StartSession ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionConfig) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.StartSession;
      }
    }

    /// <summary>Field number for the "stop_session" field.</summary>
    public const int StopSessionFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty StopSession {
      get { return reqCase_ == ReqOneofCase.StopSession ? (global::Google.Protobuf.WellKnownTypes.Empty) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.StopSession;
      }
    }

    /// <summary>Field number for the "list_sessions" field.</summary>
    public const int ListSessionsFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty ListSessions {
      get { return reqCase_ == ReqOneofCase.ListSessions ? (global::Google.Protobuf.WellKnownTypes.Empty) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.ListSessions;
      }
    }

    /// <summary>Field number for the "get_session" field.</summary>
    public const int GetSessionFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Request.GetSessionRequest GetSession {
      // Carries a GetSessionRequest body, unlike the Empty-typed members on either side of it.
      get { return reqCase_ == ReqOneofCase.GetSession ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Request.GetSessionRequest) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.GetSession;
      }
    }

    /// <summary>Field number for the "get_running_session" field.</summary>
    public const int GetRunningSessionFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty GetRunningSession {
      get { return reqCase_ == ReqOneofCase.GetRunningSession ? (global::Google.Protobuf.WellKnownTypes.Empty) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.GetRunningSession;
      }
    }

    /// <summary>Field number for the "delete_session" field.</summary>
    public const int DeleteSessionFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DeleteSessionRequest DeleteSession {
      get { return reqCase_ == ReqOneofCase.DeleteSession ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DeleteSessionRequest) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.DeleteSession;
      }
    }

    /// <summary>Field number for the "download_session_data" field.</summary>
    public const int DownloadSessionDataFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadSessionDataRequest DownloadSessionData {
      get { return reqCase_ == ReqOneofCase.DownloadSessionData ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadSessionDataRequest) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.DownloadSessionData;
      }
    }

    /// <summary>Field number for the "download_logs" field.</summary>
    public const int DownloadLogsFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadLogsRequest DownloadLogs {
      get { return reqCase_ == ReqOneofCase.DownloadLogs ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadLogsRequest) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.DownloadLogs;
      }
    }

    /// <summary>Field number for the "clear_logs" field.</summary>
    public const int ClearLogsFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty ClearLogs {
      get { return reqCase_ == ReqOneofCase.ClearLogs ? (global::Google.Protobuf.WellKnownTypes.Empty) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.ClearLogs;
      }
    }

    /// <summary>Field number for the "download_metrics" field.</summary>
    public const int DownloadMetricsFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadMetricsRequest DownloadMetrics {
      get { return reqCase_ == ReqOneofCase.DownloadMetrics ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadMetricsRequest) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.DownloadMetrics;
      }
    }

    /// <summary>Field number for the "clear_metrics" field.</summary>
    public const int ClearMetricsFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty ClearMetrics {
      get { return reqCase_ == ReqOneofCase.ClearMetrics ? (global::Google.Protobuf.WellKnownTypes.Empty) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.ClearMetrics;
      }
    }

    /// <summary>Field number for the "sync_time" field.</summary>
    public const int SyncTimeFieldNumber = 15;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SyncTimeRequest SyncTime {
      get { return reqCase_ == ReqOneofCase.SyncTime ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SyncTimeRequest) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.SyncTime;
      }
    }

    /// <summary>Field number for the "set_timezone" field.</summary>
    public const int SetTimezoneFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first in this message whose tag needs two bytes on the wire; see the
    /// two-byte raw tags in InternalWriteTo and the 2 + terms in CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetTimezoneRequest SetTimezone {
      get { return reqCase_ == ReqOneofCase.SetTimezone ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetTimezoneRequest) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.SetTimezone;
      }
    }

    /// <summary>Field number for the "set_locale" field.</summary>
    public const int SetLocaleFieldNumber = 17;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetLocaleRequest SetLocale {
      get { return reqCase_ == ReqOneofCase.SetLocale ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetLocaleRequest) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.SetLocale;
      }
    }

    /// <summary>Field number for the "get_logs_info" field.</summary>
    public const int GetLogsInfoFieldNumber = 18;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty GetLogsInfo {
      get { return reqCase_ == ReqOneofCase.GetLogsInfo ? (global::Google.Protobuf.WellKnownTypes.Empty) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.GetLogsInfo;
      }
    }

    /// <summary>Field number for the "get_metrics_info" field.</summary>
    public const int GetMetricsInfoFieldNumber = 19;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty GetMetricsInfo {
      get { return reqCase_ == ReqOneofCase.GetMetricsInfo ? (global::Google.Protobuf.WellKnownTypes.Empty) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.GetMetricsInfo;
      }
    }

    /// <summary>Field number for the "get_notifications_settings" field.</summary>
    public const int GetNotificationsSettingsFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty GetNotificationsSettings {
      get { return reqCase_ == ReqOneofCase.GetNotificationsSettings ? (global::Google.Protobuf.WellKnownTypes.Empty) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.GetNotificationsSettings;
      }
    }

    /// <summary>Field number for the "set_notifications_settings" field.</summary>
    public const int SetNotificationsSettingsFieldNumber = 21;
    /// <summary>
    /// Unlike GetNotificationsSettings, which is Empty, this member carries a NotificationsSettings
    /// payload under field 21.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.NotificationsSettings SetNotificationsSettings {
      get { return reqCase_ == ReqOneofCase.SetNotificationsSettings ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.NotificationsSettings) req_ : null; }
      set {
        req_ = value;
        reqCase_ = value == null ? ReqOneofCase.None : ReqOneofCase.SetNotificationsSettings;
      }
    }

    /// <summary>
    /// Single slot shared by all nineteen oneof members; the getters cast it based on reqCase_, not
    /// on the object's runtime type, so the two fields must always be changed together.
    /// </summary>
    private object req_;
    /// <summary>
    /// Case tag for req_. Its numeric values equal the field numbers, and GetHashCode folds in
    /// (int)reqCase_ directly.
    /// </summary>
    private ReqOneofCase reqCase_ = ReqOneofCase.None;
    /// <summary>
    /// Read-only; the case changes only through the member setters or ClearReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReqOneofCase ReqCase {
      get { return reqCase_; }
    }

    /// <summary>
    /// Resets both halves of the oneof, after which every member getter returns null and no oneof
    /// field is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReq() {
      reqCase_ = ReqOneofCase.None;
      req_ = null;
    }

    /// <summary>
    /// A non-Request object or null becomes null through the as cast, and the typed overload
    /// returns false for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Request);
    }

    /// <summary>
    /// Value equality over Id, the oneof and the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Request other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance returns true before any field is compared.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // For the oneof, at most one getter on each side is non-null, so these checks compare the
      // active payloads by value and fail when the two messages have different members selected.
      if (Id != other.Id) return false;
      if (!object.Equals(WearableInfo, other.WearableInfo)) return false;
      if (!object.Equals(StartSession, other.StartSession)) return false;
      if (!object.Equals(StopSession, other.StopSession)) return false;
      if (!object.Equals(ListSessions, other.ListSessions)) return false;
      if (!object.Equals(GetSession, other.GetSession)) return false;
      if (!object.Equals(GetRunningSession, other.GetRunningSession)) return false;
      if (!object.Equals(DeleteSession, other.DeleteSession)) return false;
      if (!object.Equals(DownloadSessionData, other.DownloadSessionData)) return false;
      if (!object.Equals(DownloadLogs, other.DownloadLogs)) return false;
      if (!object.Equals(ClearLogs, other.ClearLogs)) return false;
      if (!object.Equals(DownloadMetrics, other.DownloadMetrics)) return false;
      if (!object.Equals(ClearMetrics, other.ClearMetrics)) return false;
      if (!object.Equals(SyncTime, other.SyncTime)) return false;
      if (!object.Equals(SetTimezone, other.SetTimezone)) return false;
      if (!object.Equals(SetLocale, other.SetLocale)) return false;
      if (!object.Equals(GetLogsInfo, other.GetLogsInfo)) return false;
      if (!object.Equals(GetMetricsInfo, other.GetMetricsInfo)) return false;
      if (!object.Equals(GetNotificationsSettings, other.GetNotificationsSettings)) return false;
      if (!object.Equals(SetNotificationsSettings, other.SetNotificationsSettings)) return false;
      if (ReqCase != other.ReqCase) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognized
      // fields are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Mixes the same parts Equals compares, namely Id, the active payload, the case number and
    /// unknown fields, by XOR from a start of 1. Example: Id 0, oneof None and no unknown fields
    /// give 1 ^ 0 = 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Id 0 is skipped, matching how 0 counts as unset elsewhere.
      if (Id != 0) hash ^= Id.GetHashCode();
      // Only the active member contributes; because the case is checked first and the setters
      // select a case only for non-null values, the getter here is never null.
      if (reqCase_ == ReqOneofCase.WearableInfo) hash ^= WearableInfo.GetHashCode();
      if (reqCase_ == ReqOneofCase.StartSession) hash ^= StartSession.GetHashCode();
      if (reqCase_ == ReqOneofCase.StopSession) hash ^= StopSession.GetHashCode();
      if (reqCase_ == ReqOneofCase.ListSessions) hash ^= ListSessions.GetHashCode();
      if (reqCase_ == ReqOneofCase.GetSession) hash ^= GetSession.GetHashCode();
      if (reqCase_ == ReqOneofCase.GetRunningSession) hash ^= GetRunningSession.GetHashCode();
      if (reqCase_ == ReqOneofCase.DeleteSession) hash ^= DeleteSession.GetHashCode();
      if (reqCase_ == ReqOneofCase.DownloadSessionData) hash ^= DownloadSessionData.GetHashCode();
      if (reqCase_ == ReqOneofCase.DownloadLogs) hash ^= DownloadLogs.GetHashCode();
      if (reqCase_ == ReqOneofCase.ClearLogs) hash ^= ClearLogs.GetHashCode();
      if (reqCase_ == ReqOneofCase.DownloadMetrics) hash ^= DownloadMetrics.GetHashCode();
      if (reqCase_ == ReqOneofCase.ClearMetrics) hash ^= ClearMetrics.GetHashCode();
      if (reqCase_ == ReqOneofCase.SyncTime) hash ^= SyncTime.GetHashCode();
      if (reqCase_ == ReqOneofCase.SetTimezone) hash ^= SetTimezone.GetHashCode();
      if (reqCase_ == ReqOneofCase.SetLocale) hash ^= SetLocale.GetHashCode();
      if (reqCase_ == ReqOneofCase.GetLogsInfo) hash ^= GetLogsInfo.GetHashCode();
      if (reqCase_ == ReqOneofCase.GetMetricsInfo) hash ^= GetMetricsInfo.GetHashCode();
      if (reqCase_ == ReqOneofCase.GetNotificationsSettings) hash ^= GetNotificationsSettings.GetHashCode();
      if (reqCase_ == ReqOneofCase.SetNotificationsSettings) hash ^= SetNotificationsSettings.GetHashCode();
      // Folding in the case number separates, for example, a ClearLogs and a ClearMetrics request
      // with the same Id whose Empty payloads hash alike: 12 and 14 give different results.
      hash ^= (int) reqCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces JSON text for diagnostics, not the binary wire format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The stream calls back into InternalWriteTo through IBufferMessage, so any change to the
    /// encoding belongs there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Emits fields in field-number order: Id, then at most one oneof member, then unknown fields.
    /// Each raw tag is (field number &lt;&lt; 3) | wire type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      // Tag 26 is field 3 with wire type 2 (length-delimited): 3 << 3 | 2 = 26. WriteMessage
      // writes the sub-message length and then its body, so an Empty payload still produces the
      // tag plus a zero length byte.
      if (reqCase_ == ReqOneofCase.WearableInfo) {
        output.WriteRawTag(26);
        output.WriteMessage(WearableInfo);
      }
      if (reqCase_ == ReqOneofCase.StartSession) {
        output.WriteRawTag(34);
        output.WriteMessage(StartSession);
      }
      if (reqCase_ == ReqOneofCase.StopSession) {
        output.WriteRawTag(42);
        output.WriteMessage(StopSession);
      }
      if (reqCase_ == ReqOneofCase.ListSessions) {
        output.WriteRawTag(50);
        output.WriteMessage(ListSessions);
      }
      if (reqCase_ == ReqOneofCase.GetSession) {
        output.WriteRawTag(58);
        output.WriteMessage(GetSession);
      }
      if (reqCase_ == ReqOneofCase.GetRunningSession) {
        output.WriteRawTag(66);
        output.WriteMessage(GetRunningSession);
      }
      if (reqCase_ == ReqOneofCase.DeleteSession) {
        output.WriteRawTag(74);
        output.WriteMessage(DeleteSession);
      }
      if (reqCase_ == ReqOneofCase.DownloadSessionData) {
        output.WriteRawTag(82);
        output.WriteMessage(DownloadSessionData);
      }
      if (reqCase_ == ReqOneofCase.DownloadLogs) {
        output.WriteRawTag(90);
        output.WriteMessage(DownloadLogs);
      }
      if (reqCase_ == ReqOneofCase.ClearLogs) {
        output.WriteRawTag(98);
        output.WriteMessage(ClearLogs);
      }
      if (reqCase_ == ReqOneofCase.DownloadMetrics) {
        output.WriteRawTag(106);
        output.WriteMessage(DownloadMetrics);
      }
      if (reqCase_ == ReqOneofCase.ClearMetrics) {
        output.WriteRawTag(114);
        output.WriteMessage(ClearMetrics);
      }
      if (reqCase_ == ReqOneofCase.SyncTime) {
        output.WriteRawTag(122);
        output.WriteMessage(SyncTime);
      }
      if (reqCase_ == ReqOneofCase.SetTimezone) {
        // Field 16 gives 16 << 3 | 2 = 130, which is above 127 and so takes a two-byte varint: the
        // low seven bits (2) plus the continuation bit make 130, then 1 holds the remaining bits.
        output.WriteRawTag(130, 1);
        output.WriteMessage(SetTimezone);
      }
      if (reqCase_ == ReqOneofCase.SetLocale) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(SetLocale);
      }
      if (reqCase_ == ReqOneofCase.GetLogsInfo) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(GetLogsInfo);
      }
      if (reqCase_ == ReqOneofCase.GetMetricsInfo) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(GetMetricsInfo);
      }
      if (reqCase_ == ReqOneofCase.GetNotificationsSettings) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(GetNotificationsSettings);
      }
      if (reqCase_ == ReqOneofCase.SetNotificationsSettings) {
        // Field 21 gives 21 << 3 | 2 = 170; the low seven bits (42) plus the continuation bit make
        // 170, followed by 1.
        output.WriteRawTag(170, 1);
        output.WriteMessage(SetNotificationsSettings);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must count exactly the bytes InternalWriteTo emits, branch for branch, so any change to one
    /// must be matched in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint length of Id. Example: Id = 300 encodes as the two bytes
        // 172, 2, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (reqCase_ == ReqOneofCase.WearableInfo) {
        // One tag byte plus ComputeMessageSize, which counts the length prefix and the body; an
        // Empty payload adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WearableInfo);
      }
      if (reqCase_ == ReqOneofCase.StartSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartSession);
      }
      if (reqCase_ == ReqOneofCase.StopSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StopSession);
      }
      if (reqCase_ == ReqOneofCase.ListSessions) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ListSessions);
      }
      if (reqCase_ == ReqOneofCase.GetSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetSession);
      }
      if (reqCase_ == ReqOneofCase.GetRunningSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetRunningSession);
      }
      if (reqCase_ == ReqOneofCase.DeleteSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeleteSession);
      }
      if (reqCase_ == ReqOneofCase.DownloadSessionData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DownloadSessionData);
      }
      if (reqCase_ == ReqOneofCase.DownloadLogs) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DownloadLogs);
      }
      if (reqCase_ == ReqOneofCase.ClearLogs) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClearLogs);
      }
      if (reqCase_ == ReqOneofCase.DownloadMetrics) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DownloadMetrics);
      }
      if (reqCase_ == ReqOneofCase.ClearMetrics) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClearMetrics);
      }
      if (reqCase_ == ReqOneofCase.SyncTime) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SyncTime);
      }
      if (reqCase_ == ReqOneofCase.SetTimezone) {
        // Two here because field 16's tag takes two bytes; fields 3 through 15 give tags up to 15
        // << 3 | 2 = 122, which fit in one.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetTimezone);
      }
      if (reqCase_ == ReqOneofCase.SetLocale) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetLocale);
      }
      if (reqCase_ == ReqOneofCase.GetLogsInfo) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetLogsInfo);
      }
      if (reqCase_ == ReqOneofCase.GetMetricsInfo) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetMetricsInfo);
      }
      if (reqCase_ == ReqOneofCase.GetNotificationsSettings) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetNotificationsSettings);
      }
      if (reqCase_ == ReqOneofCase.SetNotificationsSettings) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetNotificationsSettings);
      }
      // Unknown fields add their own encoded size, matching the final step of InternalWriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merge rules: a nonzero Id overwrites, the oneof payload is merged into the existing one when
    /// both sides have the same case and replaced by a fresh instance when they differ, and unknown
    /// fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Request other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Because 0 means unset, merging a source whose Id is 0 keeps this message's Id.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // When the source's case is None no label matches, and this message's oneof is left as it
      // was.
      switch (other.ReqCase) {
        case ReqOneofCase.WearableInfo:
          // If a different case is active here, this getter returns null, so a new instance is
          // installed, which also switches reqCase_ and discards the previous payload. Example:
          // this holds StartSession, the source holds WearableInfo, and the result holds only
          // WearableInfo.
          if (WearableInfo == null) {
            WearableInfo = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          // When the case already matched, this merges into the existing instance; if that
          // instance was assigned from outside through the setter, the outside object changes as
          // well.
          WearableInfo.MergeFrom(other.WearableInfo);
          break;
        case ReqOneofCase.StartSession:
          if (StartSession == null) {
            StartSession = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionConfig();
          }
          StartSession.MergeFrom(other.StartSession);
          break;
        case ReqOneofCase.StopSession:
          if (StopSession == null) {
            StopSession = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          StopSession.MergeFrom(other.StopSession);
          break;
        case ReqOneofCase.ListSessions:
          if (ListSessions == null) {
            ListSessions = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          ListSessions.MergeFrom(other.ListSessions);
          break;
        case ReqOneofCase.GetSession:
          if (GetSession == null) {
            GetSession = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.GetSessionRequest();
          }
          GetSession.MergeFrom(other.GetSession);
          break;
        case ReqOneofCase.GetRunningSession:
          if (GetRunningSession == null) {
            GetRunningSession = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          GetRunningSession.MergeFrom(other.GetRunningSession);
          break;
        case ReqOneofCase.DeleteSession:
          if (DeleteSession == null) {
            DeleteSession = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DeleteSessionRequest();
          }
          DeleteSession.MergeFrom(other.DeleteSession);
          break;
        case ReqOneofCase.DownloadSessionData:
          if (DownloadSessionData == null) {
            DownloadSessionData = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadSessionDataRequest();
          }
          DownloadSessionData.MergeFrom(other.DownloadSessionData);
          break;
        case ReqOneofCase.DownloadLogs:
          if (DownloadLogs == null) {
            DownloadLogs = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadLogsRequest();
          }
          DownloadLogs.MergeFrom(other.DownloadLogs);
          break;
        case ReqOneofCase.ClearLogs:
          if (ClearLogs == null) {
            ClearLogs = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          ClearLogs.MergeFrom(other.ClearLogs);
          break;
        case ReqOneofCase.DownloadMetrics:
          if (DownloadMetrics == null) {
            DownloadMetrics = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadMetricsRequest();
          }
          DownloadMetrics.MergeFrom(other.DownloadMetrics);
          break;
        case ReqOneofCase.ClearMetrics:
          if (ClearMetrics == null) {
            ClearMetrics = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          ClearMetrics.MergeFrom(other.ClearMetrics);
          break;
        case ReqOneofCase.SyncTime:
          if (SyncTime == null) {
            SyncTime = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SyncTimeRequest();
          }
          SyncTime.MergeFrom(other.SyncTime);
          break;
        case ReqOneofCase.SetTimezone:
          if (SetTimezone == null) {
            SetTimezone = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetTimezoneRequest();
          }
          SetTimezone.MergeFrom(other.SetTimezone);
          break;
        case ReqOneofCase.SetLocale:
          if (SetLocale == null) {
            SetLocale = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetLocaleRequest();
          }
          SetLocale.MergeFrom(other.SetLocale);
          break;
        case ReqOneofCase.GetLogsInfo:
          if (GetLogsInfo == null) {
            GetLogsInfo = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          GetLogsInfo.MergeFrom(other.GetLogsInfo);
          break;
        case ReqOneofCase.GetMetricsInfo:
          if (GetMetricsInfo == null) {
            GetMetricsInfo = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          GetMetricsInfo.MergeFrom(other.GetMetricsInfo);
          break;
        case ReqOneofCase.GetNotificationsSettings:
          if (GetNotificationsSettings == null) {
            GetNotificationsSettings = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          GetNotificationsSettings.MergeFrom(other.GetNotificationsSettings);
          break;
        case ReqOneofCase.SetNotificationsSettings:
          if (SetNotificationsSettings == null) {
            SetNotificationsSettings = new global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.NotificationsSettings();
          }
          SetNotificationsSettings.MergeFrom(other.SetNotificationsSettings);
          break;
      }

      // UnknownFieldSet.MergeFrom returns the set to keep, which may be a new object when this
      // side had none, so the result must be assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads a whole message from the stream into this instance through InternalMergeFrom; values
    /// already present are merged with, not cleared first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length limit. Each tag selects one field, and repeated fields follow the merge rules below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Field order on the wire does not matter; a later occurrence of a field is applied after an
      // earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed, whether another field number or a known number with an unexpected
          // wire type such as 10 (field 1 as length-delimited), is kept in _unknownFields instead
          // of failing the parse.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Last value wins: if tag 8 appears twice, the second Id is kept.
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          // Each message field builds a new instance, pre-fills it from the current payload only
          // when the same case is already active, reads into it and then assigns it. So two
          // occurrences of field 3 merge, while field 3 arriving after field 4 replaces the
          // StartSession payload.
          case 26: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (reqCase_ == ReqOneofCase.WearableInfo) {
              subBuilder.MergeFrom(WearableInfo);
            }
            // ReadMessage reads the length prefix and limits the parse of subBuilder to that many
            // bytes.
            input.ReadMessage(subBuilder);
            // Assigning the new instance, rather than reading into the old one, leaves any object
            // previously stored in the oneof unchanged.
            WearableInfo = subBuilder;
            break;
          }
          case 34: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionConfig subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionConfig();
            if (reqCase_ == ReqOneofCase.StartSession) {
              subBuilder.MergeFrom(StartSession);
            }
            input.ReadMessage(subBuilder);
            StartSession = subBuilder;
            break;
          }
          case 42: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (reqCase_ == ReqOneofCase.StopSession) {
              subBuilder.MergeFrom(StopSession);
            }
            input.ReadMessage(subBuilder);
            StopSession = subBuilder;
            break;
          }
          case 50: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (reqCase_ == ReqOneofCase.ListSessions) {
              subBuilder.MergeFrom(ListSessions);
            }
            input.ReadMessage(subBuilder);
            ListSessions = subBuilder;
            break;
          }
          case 58: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Request.GetSessionRequest subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.GetSessionRequest();
            if (reqCase_ == ReqOneofCase.GetSession) {
              subBuilder.MergeFrom(GetSession);
            }
            input.ReadMessage(subBuilder);
            GetSession = subBuilder;
            break;
          }
          case 66: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (reqCase_ == ReqOneofCase.GetRunningSession) {
              subBuilder.MergeFrom(GetRunningSession);
            }
            input.ReadMessage(subBuilder);
            GetRunningSession = subBuilder;
            break;
          }
          case 74: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DeleteSessionRequest subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DeleteSessionRequest();
            if (reqCase_ == ReqOneofCase.DeleteSession) {
              subBuilder.MergeFrom(DeleteSession);
            }
            input.ReadMessage(subBuilder);
            DeleteSession = subBuilder;
            break;
          }
          case 82: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadSessionDataRequest subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadSessionDataRequest();
            if (reqCase_ == ReqOneofCase.DownloadSessionData) {
              subBuilder.MergeFrom(DownloadSessionData);
            }
            input.ReadMessage(subBuilder);
            DownloadSessionData = subBuilder;
            break;
          }
          case 90: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadLogsRequest subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadLogsRequest();
            if (reqCase_ == ReqOneofCase.DownloadLogs) {
              subBuilder.MergeFrom(DownloadLogs);
            }
            input.ReadMessage(subBuilder);
            DownloadLogs = subBuilder;
            break;
          }
          case 98: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (reqCase_ == ReqOneofCase.ClearLogs) {
              subBuilder.MergeFrom(ClearLogs);
            }
            input.ReadMessage(subBuilder);
            ClearLogs = subBuilder;
            break;
          }
          case 106: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadMetricsRequest subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.DownloadMetricsRequest();
            if (reqCase_ == ReqOneofCase.DownloadMetrics) {
              subBuilder.MergeFrom(DownloadMetrics);
            }
            input.ReadMessage(subBuilder);
            DownloadMetrics = subBuilder;
            break;
          }
          case 114: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (reqCase_ == ReqOneofCase.ClearMetrics) {
              subBuilder.MergeFrom(ClearMetrics);
            }
            input.ReadMessage(subBuilder);
            ClearMetrics = subBuilder;
            break;
          }
          case 122: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SyncTimeRequest subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SyncTimeRequest();
            if (reqCase_ == ReqOneofCase.SyncTime) {
              subBuilder.MergeFrom(SyncTime);
            }
            input.ReadMessage(subBuilder);
            SyncTime = subBuilder;
            break;
          }
          // Labels compare the decoded tag value, so the two bytes 130, 1 written for field 16
          // read back here as the single value 130.
          case 130: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetTimezoneRequest subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetTimezoneRequest();
            if (reqCase_ == ReqOneofCase.SetTimezone) {
              subBuilder.MergeFrom(SetTimezone);
            }
            input.ReadMessage(subBuilder);
            SetTimezone = subBuilder;
            break;
          }
          case 138: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetLocaleRequest subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Request.SetLocaleRequest();
            if (reqCase_ == ReqOneofCase.SetLocale) {
              subBuilder.MergeFrom(SetLocale);
            }
            input.ReadMessage(subBuilder);
            SetLocale = subBuilder;
            break;
          }
          case 146: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (reqCase_ == ReqOneofCase.GetLogsInfo) {
              subBuilder.MergeFrom(GetLogsInfo);
            }
            input.ReadMessage(subBuilder);
            GetLogsInfo = subBuilder;
            break;
          }
          case 154: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (reqCase_ == ReqOneofCase.GetMetricsInfo) {
              subBuilder.MergeFrom(GetMetricsInfo);
            }
            input.ReadMessage(subBuilder);
            GetMetricsInfo = subBuilder;
            break;
          }
          case 162: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (reqCase_ == ReqOneofCase.GetNotificationsSettings) {
              subBuilder.MergeFrom(GetNotificationsSettings);
            }
            input.ReadMessage(subBuilder);
            GetNotificationsSettings = subBuilder;
            break;
          }
          // Last oneof member; 170 is the decoded tag for field 21, matching the bytes 170, 1
          // written by InternalWriteTo.
          case 170: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.NotificationsSettings subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.NotificationsSettings();
            if (reqCase_ == ReqOneofCase.SetNotificationsSettings) {
              subBuilder.MergeFrom(SetNotificationsSettings);
            }
            input.ReadMessage(subBuilder);
            SetNotificationsSettings = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Enum of possible cases for the "req" oneof.</summary>
    public enum ReqOneofCase {
      /// <summary>
      /// None = 0 matches no field number, so the default value of reqCase_ means no payload is
      /// selected.
      /// </summary>
      None = 0,
      /// <summary>
      /// Each case value equals its field's number constant, e.g. WearableInfo = 3 =
      /// WearableInfoFieldNumber, and GetHashCode relies on these values through its int cast.
      /// </summary>
      WearableInfo = 3,
      StartSession = 4,
      StopSession = 5,
      ListSessions = 6,
      GetSession = 7,
      GetRunningSession = 8,
      DeleteSession = 9,
      DownloadSessionData = 10,
      DownloadLogs = 11,
      ClearLogs = 12,
      DownloadMetrics = 13,
      ClearMetrics = 14,
      SyncTime = 15,
      /// <summary>
      /// SetTimezone = 16 is the first case whose field needs two-byte tags on the wire.
      /// </summary>
      SetTimezone = 16,
      SetLocale = 17,
      GetLogsInfo = 18,
      GetMetricsInfo = 19,
      GetNotificationsSettings = 20,
      SetNotificationsSettings = 21,
    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
