/*
 * Defines the Response protobuf message: a uint Id (field 1) plus a oneof named resp that holds at
 * most one of twenty result messages (fields 2 to 21) at a time, each selected by a RespOneofCase
 * value equal to its field number. The untyped resp_ field and respCase_ together store that
 * choice. Every case property reads and writes through them, so assigning one case drops whichever
 * was held before. Serialization runs through InternalWriteTo and CalculateSize, and parsing runs
 * through InternalMergeFrom; both use the same tag numbers. Fields the parser does not recognize
 * are kept in _unknownFields and written back out after the known ones.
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
  /// Mutable message class. IMessage&lt;Response&gt; supplies the typed merge, equality and clone
  /// members. IBufferMessage lets the library's buffer-based writer and reader call InternalWriteTo
  /// and InternalMergeFrom on it directly.
  /// </summary>
  public sealed class Response : pb::IMessage<Response>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory builds a new, blank Response each time the
    /// parser needs a target message.
    /// </summary>
    private static readonly pb::MessageParser<Response> _parser = new pb::MessageParser<Response>(() => new Response());
    /// <summary>
    /// Holds fields read from the wire whose tags match no case in InternalMergeFrom. It stays null
    /// until the first such field arrives, which is why every use either checks for null or passes
    /// it to a static UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Each value equals the protobuf field number of its oneof member, so value 1 is absent: field
    /// 1 is Id, which sits outside the oneof. The value therefore gives the field number behind the
    /// wire tag. For example, WearableInfo is 3 and its tag is (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    public enum RespOneofCase {
      /// <summary>
      /// No result message is held, and every case property returns null.
      /// </summary>
      None = 0,
      /// <summary>
      /// This member of the oneof holds a Google.Protobuf Empty message. It is unrelated to
      /// _unknownFields, which stores unrecognized wire data.
      /// </summary>
      Unknown = 2,
      WearableInfo = 3,
      StartSession = 4,
      StopSession = 5,
      ListSessions = 6,
      GetSession = 7,
      GetRunningSession = 8,
      DeleteSession = 9,
      DownloadSessionData = 10,
      LogsData = 11,
      ClearLogs = 12,
      MetricsData = 13,
      ClearMetrics = 14,
      SyncTime = 15,
      /// <summary>
      /// From field 16 on, the wire tag (16 &lt;&lt; 3) | 2 = 130 no longer fits in one varint
      /// byte. That is why these cases are written with two tag bytes and sized with 2 instead of
      /// 1.
      /// </summary>
      SetTimezone = 16,
      SetLocale = 17,
      GetLogsInfo = 18,
      GetMetricsInfo = 19,
      GetNotificationsSettings = 20,
      SetNotificationsSettings = 21,
    }

    /// <summary>
    /// Entry point for parsing bytes into a new instance, for example
    /// Response.Parser.ParseFrom(bytes). The fields are filled through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Response> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the first message type in ResponseReflection's file descriptor. The fixed index 0
      // ties this class to the position of Response among that descriptor's message types.
      get { return global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code typed against IMessage gets the same static descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves Id at 0, respCase_ at None and _unknownFields null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Response() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Id is a value type and is copied directly. Only the active
    /// case of the oneof is copied, using that payload's own Clone, so the copy does not hold the
    /// same reference as other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Response(Response other) : this() {
      id_ = other.id_;
      // When other.RespCase is None, no branch matches and the copy keeps its default None state.
      switch (other.RespCase) {
        case RespOneofCase.Unknown:
          // Assigning through the property also sets respCase_, so the copy ends up holding the
          // same case as other.
          Unknown = other.Unknown.Clone();
          break;
        case RespOneofCase.WearableInfo:
          WearableInfo = other.WearableInfo.Clone();
          break;
        case RespOneofCase.StartSession:
          StartSession = other.StartSession.Clone();
          break;
        case RespOneofCase.StopSession:
          StopSession = other.StopSession.Clone();
          break;
        case RespOneofCase.ListSessions:
          ListSessions = other.ListSessions.Clone();
          break;
        case RespOneofCase.GetSession:
          GetSession = other.GetSession.Clone();
          break;
        case RespOneofCase.GetRunningSession:
          GetRunningSession = other.GetRunningSession.Clone();
          break;
        case RespOneofCase.DeleteSession:
          DeleteSession = other.DeleteSession.Clone();
          break;
        case RespOneofCase.DownloadSessionData:
          DownloadSessionData = other.DownloadSessionData.Clone();
          break;
        case RespOneofCase.LogsData:
          LogsData = other.LogsData.Clone();
          break;
        case RespOneofCase.ClearLogs:
          ClearLogs = other.ClearLogs.Clone();
          break;
        case RespOneofCase.MetricsData:
          MetricsData = other.MetricsData.Clone();
          break;
        case RespOneofCase.ClearMetrics:
          ClearMetrics = other.ClearMetrics.Clone();
          break;
        case RespOneofCase.SyncTime:
          SyncTime = other.SyncTime.Clone();
          break;
        case RespOneofCase.SetTimezone:
          SetTimezone = other.SetTimezone.Clone();
          break;
        case RespOneofCase.SetLocale:
          SetLocale = other.SetLocale.Clone();
          break;
        case RespOneofCase.GetLogsInfo:
          GetLogsInfo = other.GetLogsInfo.Clone();
          break;
        case RespOneofCase.GetMetricsInfo:
          GetMetricsInfo = other.GetMetricsInfo.Clone();
          break;
        case RespOneofCase.GetNotificationsSettings:
          GetNotificationsSettings = other.GetNotificationsSettings.Clone();
          break;
        case RespOneofCase.SetNotificationsSettings:
          SetNotificationsSettings = other.SetNotificationsSettings.Clone();
          break;
      }

      // The static helper accepts the possibly null set from other. A source with no unknown
      // fields therefore leaves the copy's set null as well.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Response Clone() {
      // Returns a copy made by the copy constructor. Changing the clone's Id or switching its case
      // does not affect this instance.
      return new Response(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. Proto3 treats 0 as unset, so a 0 here is never written to the
    /// wire.
    /// </summary>
    private uint id_;
    /// <summary>
    /// Any uint is accepted without a range check. After a round trip, 0 and an absent Id cannot be
    /// told apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "unknown" field.</summary>
    public const int UnknownFieldNumber = 2;
    /// <summary>
    /// Each case property below follows one pattern. The getter casts resp_ only when respCase_
    /// names this case and otherwise returns null. The setter stores the value and switches
    /// respCase_, or resets it to None when given null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty Unknown {
      // The cast cannot fail, because each setter pairs its case with its own type. Reading a case
      // that is not active yields null, not an exception.
      get { return respCase_ == RespOneofCase.Unknown ? (global::Google.Protobuf.WellKnownTypes.Empty) resp_ : null; }
      set {
        // A non-null value replaces any other case already in resp_: with WearableInfo held,
        // assigning Unknown makes WearableInfo return null afterwards. Assigning null clears the
        // whole oneof, even when a different case was active.
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.Unknown;
      }
    }

    /// <summary>Field number for the "wearable_info" field.</summary>
    public const int WearableInfoFieldNumber = 3;
    /// <summary>
    /// WearableInfo result, field 3, tag 26.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.WearableInfo WearableInfo {
      get { return respCase_ == RespOneofCase.WearableInfo ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.WearableInfo) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.WearableInfo;
      }
    }

    /// <summary>Field number for the "start_session" field.</summary>
    public const int StartSessionFieldNumber = 4;
    /// <summary>
    /// SessionInfoResult is shared by StartSession, GetSession and GetRunningSession. Only
    /// respCase_ tells them apart, so check RespCase rather than the runtime type of the payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult StartSession {
      get { return respCase_ == RespOneofCase.StartSession ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.StartSession;
      }
    }

    /// <summary>Field number for the "stop_session" field.</summary>
    public const int StopSessionFieldNumber = 5;
    /// <summary>
    /// EmptyResult backs eight cases: StopSession, DeleteSession, ClearLogs, ClearMetrics,
    /// SyncTime, SetTimezone, SetLocale and SetNotificationsSettings. As with SessionInfoResult,
    /// only the case value distinguishes them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult StopSession {
      get { return respCase_ == RespOneofCase.StopSession ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.StopSession;
      }
    }

    /// <summary>Field number for the "list_sessions" field.</summary>
    public const int ListSessionsFieldNumber = 6;
    /// <summary>
    /// ListSessions, field 6, tag (6 &lt;&lt; 3) | 2 = 50.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionListResult ListSessions {
      get { return respCase_ == RespOneofCase.ListSessions ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionListResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.ListSessions;
      }
    }

    /// <summary>Field number for the "get_session" field.</summary>
    public const int GetSessionFieldNumber = 7;
    /// <summary>
    /// GetSession, field 7, tag 58. It uses the same payload type as StartSession.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult GetSession {
      get { return respCase_ == RespOneofCase.GetSession ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.GetSession;
      }
    }

    /// <summary>Field number for the "get_running_session" field.</summary>
    public const int GetRunningSessionFieldNumber = 8;
    /// <summary>
    /// GetRunningSession, field 8, tag 66.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult GetRunningSession {
      get { return respCase_ == RespOneofCase.GetRunningSession ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.GetRunningSession;
      }
    }

    /// <summary>Field number for the "delete_session" field.</summary>
    public const int DeleteSessionFieldNumber = 9;
    /// <summary>
    /// DeleteSession, field 9, tag 74.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult DeleteSession {
      get { return respCase_ == RespOneofCase.DeleteSession ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.DeleteSession;
      }
    }

    /// <summary>Field number for the "download_session_data" field.</summary>
    public const int DownloadSessionDataFieldNumber = 10;
    /// <summary>
    /// DownloadSessionData carries a SessionChunkResult, field 10, tag 82.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionChunkResult DownloadSessionData {
      get { return respCase_ == RespOneofCase.DownloadSessionData ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionChunkResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.DownloadSessionData;
      }
    }

    /// <summary>Field number for the "logs_data" field.</summary>
    public const int LogsDataFieldNumber = 11;
    /// <summary>
    /// LogsData carries a DataChunkResult, field 11, tag 90.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunkResult LogsData {
      get { return respCase_ == RespOneofCase.LogsData ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunkResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.LogsData;
      }
    }

    /// <summary>Field number for the "clear_logs" field.</summary>
    public const int ClearLogsFieldNumber = 12;
    /// <summary>
    /// ClearLogs, field 12, tag 98.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult ClearLogs {
      get { return respCase_ == RespOneofCase.ClearLogs ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.ClearLogs;
      }
    }

    /// <summary>Field number for the "metrics_data" field.</summary>
    public const int MetricsDataFieldNumber = 13;
    /// <summary>
    /// MetricsData carries a MetricsChunkResult, field 13, tag 106.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunkResult MetricsData {
      get { return respCase_ == RespOneofCase.MetricsData ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunkResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.MetricsData;
      }
    }

    /// <summary>Field number for the "clear_metrics" field.</summary>
    public const int ClearMetricsFieldNumber = 14;
    /// <summary>
    /// ClearMetrics, field 14, tag 114.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult ClearMetrics {
      get { return respCase_ == RespOneofCase.ClearMetrics ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.ClearMetrics;
      }
    }

    /// <summary>Field number for the "sync_time" field.</summary>
    public const int SyncTimeFieldNumber = 15;
    /// <summary>
    /// SyncTime, field 15, tag 122. This is the last case whose tag fits in one byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult SyncTime {
      get { return respCase_ == RespOneofCase.SyncTime ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.SyncTime;
      }
    }

    /// <summary>Field number for the "set_timezone" field.</summary>
    public const int SetTimezoneFieldNumber = 16;
    /// <summary>
    /// SetTimezone, field 16, tag 130, encoded on the wire as the bytes 130, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult SetTimezone {
      get { return respCase_ == RespOneofCase.SetTimezone ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.SetTimezone;
      }
    }

    /// <summary>Field number for the "set_locale" field.</summary>
    public const int SetLocaleFieldNumber = 17;
    /// <summary>
    /// SetLocale, field 17, tag 138, encoded as the bytes 138, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult SetLocale {
      get { return respCase_ == RespOneofCase.SetLocale ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.SetLocale;
      }
    }

    /// <summary>Field number for the "get_logs_info" field.</summary>
    public const int GetLogsInfoFieldNumber = 18;
    /// <summary>
    /// GetLogsInfo carries a LogsInfoResult, field 18, tag 146.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.LogsInfoResult GetLogsInfo {
      get { return respCase_ == RespOneofCase.GetLogsInfo ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.LogsInfoResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.GetLogsInfo;
      }
    }

    /// <summary>Field number for the "get_metrics_info" field.</summary>
    public const int GetMetricsInfoFieldNumber = 19;
    /// <summary>
    /// GetMetricsInfo carries a MetricsInfoResult, field 19, tag 154.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsInfoResult GetMetricsInfo {
      get { return respCase_ == RespOneofCase.GetMetricsInfo ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsInfoResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.GetMetricsInfo;
      }
    }

    /// <summary>Field number for the "get_notifications_settings" field.</summary>
    public const int GetNotificationsSettingsFieldNumber = 20;
    /// <summary>
    /// GetNotificationsSettings carries a NotificationsSettingsResult, field 20, tag 162.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.NotificationsSettingsResult GetNotificationsSettings {
      get { return respCase_ == RespOneofCase.GetNotificationsSettings ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.NotificationsSettingsResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.GetNotificationsSettings;
      }
    }

    /// <summary>Field number for the "set_notifications_settings" field.</summary>
    public const int SetNotificationsSettingsFieldNumber = 21;
    /// <summary>
    /// SetNotificationsSettings, field 21, tag 170, encoded as the bytes 170, 1. This is the
    /// highest field number in this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult SetNotificationsSettings {
      get { return respCase_ == RespOneofCase.SetNotificationsSettings ? (global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.SetNotificationsSettings;
      }
    }

    /// <summary>
    /// Untyped slot shared by all twenty cases. Its contents mean something only together with
    /// respCase_, and it is written only by the case setters and ClearResp.
    /// </summary>
    private object resp_;
    /// <summary>Enum of possible cases for the "resp" oneof.</summary>
    public RespOneofCase RespCase {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      get { return respCase_; }
    }

    /// <summary>
    /// Starts at None. Every setter keeps it in step with resp_, so a case other than None always
    /// pairs with a non-null resp_.
    /// </summary>
    private RespOneofCase respCase_ = RespOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearResp() {
      // Resets both halves of the oneof together, with the same result as assigning null to the
      // active case property. Id and _unknownFields are left untouched.
      respCase_ = RespOneofCase.None;
      resp_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any argument that is not a Response, including null, becomes null through the as cast and
      // so compares unequal.
      return Equals(other as Response);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Response other) {
      // Null is never equal, and the same reference is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in order, and the first difference returns false.
      if (Id != other.Id) return false;
      // Every case property is compared, but inactive ones return null on both sides and
      // object.Equals treats two nulls as equal. In effect only the active payloads are compared,
      // through their own Equals.
      if (!object.Equals(Unknown, other.Unknown)) return false;
      if (!object.Equals(WearableInfo, other.WearableInfo)) return false;
      if (!object.Equals(StartSession, other.StartSession)) return false;
      if (!object.Equals(StopSession, other.StopSession)) return false;
      if (!object.Equals(ListSessions, other.ListSessions)) return false;
      if (!object.Equals(GetSession, other.GetSession)) return false;
      if (!object.Equals(GetRunningSession, other.GetRunningSession)) return false;
      if (!object.Equals(DeleteSession, other.DeleteSession)) return false;
      if (!object.Equals(DownloadSessionData, other.DownloadSessionData)) return false;
      if (!object.Equals(LogsData, other.LogsData)) return false;
      if (!object.Equals(ClearLogs, other.ClearLogs)) return false;
      if (!object.Equals(MetricsData, other.MetricsData)) return false;
      if (!object.Equals(ClearMetrics, other.ClearMetrics)) return false;
      if (!object.Equals(SyncTime, other.SyncTime)) return false;
      if (!object.Equals(SetTimezone, other.SetTimezone)) return false;
      if (!object.Equals(SetLocale, other.SetLocale)) return false;
      if (!object.Equals(GetLogsInfo, other.GetLogsInfo)) return false;
      if (!object.Equals(GetMetricsInfo, other.GetMetricsInfo)) return false;
      if (!object.Equals(GetNotificationsSettings, other.GetNotificationsSettings)) return false;
      if (!object.Equals(SetNotificationsSettings, other.SetNotificationsSettings)) return false;
      // Also compares which case each message holds.
      if (RespCase != other.RespCase) return false;
      // The static object.Equals handles either set being null, so two messages with no unknown
      // fields pass this check.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present value. Id 0 and inactive cases are skipped, so equal
      // messages get equal hashes. Example: Id 5, no case and no unknown fields gives 1 ^ 5 = 4,
      // because uint.GetHashCode returns the value itself.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // Each line is guarded by respCase_ because inactive properties return null, and calling
      // GetHashCode on them would throw.
      if (respCase_ == RespOneofCase.Unknown) hash ^= Unknown.GetHashCode();
      if (respCase_ == RespOneofCase.WearableInfo) hash ^= WearableInfo.GetHashCode();
      if (respCase_ == RespOneofCase.StartSession) hash ^= StartSession.GetHashCode();
      if (respCase_ == RespOneofCase.StopSession) hash ^= StopSession.GetHashCode();
      if (respCase_ == RespOneofCase.ListSessions) hash ^= ListSessions.GetHashCode();
      if (respCase_ == RespOneofCase.GetSession) hash ^= GetSession.GetHashCode();
      if (respCase_ == RespOneofCase.GetRunningSession) hash ^= GetRunningSession.GetHashCode();
      if (respCase_ == RespOneofCase.DeleteSession) hash ^= DeleteSession.GetHashCode();
      if (respCase_ == RespOneofCase.DownloadSessionData) hash ^= DownloadSessionData.GetHashCode();
      if (respCase_ == RespOneofCase.LogsData) hash ^= LogsData.GetHashCode();
      if (respCase_ == RespOneofCase.ClearLogs) hash ^= ClearLogs.GetHashCode();
      if (respCase_ == RespOneofCase.MetricsData) hash ^= MetricsData.GetHashCode();
      if (respCase_ == RespOneofCase.ClearMetrics) hash ^= ClearMetrics.GetHashCode();
      if (respCase_ == RespOneofCase.SyncTime) hash ^= SyncTime.GetHashCode();
      if (respCase_ == RespOneofCase.SetTimezone) hash ^= SetTimezone.GetHashCode();
      if (respCase_ == RespOneofCase.SetLocale) hash ^= SetLocale.GetHashCode();
      if (respCase_ == RespOneofCase.GetLogsInfo) hash ^= GetLogsInfo.GetHashCode();
      if (respCase_ == RespOneofCase.GetMetricsInfo) hash ^= GetMetricsInfo.GetHashCode();
      if (respCase_ == RespOneofCase.GetNotificationsSettings) hash ^= GetNotificationsSettings.GetHashCode();
      if (respCase_ == RespOneofCase.SetNotificationsSettings) hash ^= SetNotificationsSettings.GetHashCode();
      // Mixes in the case number as well. The same payload held as StartSession is XORed with 4,
      // and held as GetSession with 7.
      hash ^= (int) respCase_;
      // Unknown fields count toward the hash only when a set exists.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging. The binary encoding does not
      // use it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the message to the library, which writes it through InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Id is written only when nonzero. Tag 8 is (1 << 3) | 0, marking a varint field, and the
      // value follows as a varint.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      // At most one of these blocks runs, because respCase_ holds a single value. Each writes the
      // tag and then the payload with a length prefix. An active case is written even when its
      // payload has no fields, so for Unknown the bytes are 18, 0 and the receiver still learns
      // which case was chosen.
      if (respCase_ == RespOneofCase.Unknown) {
        output.WriteRawTag(18);
        output.WriteMessage(Unknown);
      }
      if (respCase_ == RespOneofCase.WearableInfo) {
        output.WriteRawTag(26);
        output.WriteMessage(WearableInfo);
      }
      if (respCase_ == RespOneofCase.StartSession) {
        output.WriteRawTag(34);
        output.WriteMessage(StartSession);
      }
      if (respCase_ == RespOneofCase.StopSession) {
        output.WriteRawTag(42);
        output.WriteMessage(StopSession);
      }
      if (respCase_ == RespOneofCase.ListSessions) {
        output.WriteRawTag(50);
        output.WriteMessage(ListSessions);
      }
      if (respCase_ == RespOneofCase.GetSession) {
        output.WriteRawTag(58);
        output.WriteMessage(GetSession);
      }
      if (respCase_ == RespOneofCase.GetRunningSession) {
        output.WriteRawTag(66);
        output.WriteMessage(GetRunningSession);
      }
      if (respCase_ == RespOneofCase.DeleteSession) {
        output.WriteRawTag(74);
        output.WriteMessage(DeleteSession);
      }
      // DownloadSessionData is written as tag 82 followed by the length-prefixed
      // SessionChunkResult.
      if (respCase_ == RespOneofCase.DownloadSessionData) {
        output.WriteRawTag(82);
        output.WriteMessage(DownloadSessionData);
      }
      if (respCase_ == RespOneofCase.LogsData) {
        output.WriteRawTag(90);
        output.WriteMessage(LogsData);
      }
      if (respCase_ == RespOneofCase.ClearLogs) {
        output.WriteRawTag(98);
        output.WriteMessage(ClearLogs);
      }
      if (respCase_ == RespOneofCase.MetricsData) {
        output.WriteRawTag(106);
        output.WriteMessage(MetricsData);
      }
      if (respCase_ == RespOneofCase.ClearMetrics) {
        output.WriteRawTag(114);
        output.WriteMessage(ClearMetrics);
      }
      if (respCase_ == RespOneofCase.SyncTime) {
        output.WriteRawTag(122);
        output.WriteMessage(SyncTime);
      }
      if (respCase_ == RespOneofCase.SetTimezone) {
        // Tag 130 needs two varint bytes. 130 & 127 = 2, plus the continuation bit, gives 130 for
        // the first byte, and 130 >> 7 = 1 gives the second, hence WriteRawTag(130, 1).
        output.WriteRawTag(130, 1);
        output.WriteMessage(SetTimezone);
      }
      if (respCase_ == RespOneofCase.SetLocale) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(SetLocale);
      }
      if (respCase_ == RespOneofCase.GetLogsInfo) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(GetLogsInfo);
      }
      if (respCase_ == RespOneofCase.GetMetricsInfo) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(GetMetricsInfo);
      }
      if (respCase_ == RespOneofCase.GetNotificationsSettings) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(GetNotificationsSettings);
      }
      if (respCase_ == RespOneofCase.SetNotificationsSettings) {
        // 170 & 127 = 42, plus the continuation bit, gives 170, and 170 >> 7 = 1, so the tag is
        // written as the bytes 170, 1.
        output.WriteRawTag(170, 1);
        output.WriteMessage(SetNotificationsSettings);
      }
      // Unknown fields go last, after all known fields. Fields this class did not recognize on
      // input are therefore written back out when it is re-encoded.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The result must match exactly what InternalWriteTo emits, because a parent's
      // ComputeMessageSize relies on it for the length prefix. Example: Id 300 takes 1 tag byte
      // plus 2 varint bytes, giving 3. Adding the Unknown case adds 1 tag byte plus 1 length byte
      // for an Empty with no content, giving 5 in total.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (respCase_ == RespOneofCase.Unknown) {
        // The constant 1 is the tag byte. ComputeMessageSize covers the length prefix plus the
        // payload's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Unknown);
      }
      if (respCase_ == RespOneofCase.WearableInfo) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WearableInfo);
      }
      if (respCase_ == RespOneofCase.StartSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartSession);
      }
      if (respCase_ == RespOneofCase.StopSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StopSession);
      }
      if (respCase_ == RespOneofCase.ListSessions) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ListSessions);
      }
      if (respCase_ == RespOneofCase.GetSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetSession);
      }
      if (respCase_ == RespOneofCase.GetRunningSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetRunningSession);
      }
      if (respCase_ == RespOneofCase.DeleteSession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeleteSession);
      }
      if (respCase_ == RespOneofCase.DownloadSessionData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DownloadSessionData);
      }
      if (respCase_ == RespOneofCase.LogsData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LogsData);
      }
      if (respCase_ == RespOneofCase.ClearLogs) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClearLogs);
      }
      if (respCase_ == RespOneofCase.MetricsData) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MetricsData);
      }
      if (respCase_ == RespOneofCase.ClearMetrics) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClearMetrics);
      }
      if (respCase_ == RespOneofCase.SyncTime) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SyncTime);
      }
      if (respCase_ == RespOneofCase.SetTimezone) {
        // Fields 16 to 21 add 2 because their tags take two bytes, matching the two-byte
        // WriteRawTag calls.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetTimezone);
      }
      if (respCase_ == RespOneofCase.SetLocale) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetLocale);
      }
      if (respCase_ == RespOneofCase.GetLogsInfo) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetLogsInfo);
      }
      if (respCase_ == RespOneofCase.GetMetricsInfo) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetMetricsInfo);
      }
      if (respCase_ == RespOneofCase.GetNotificationsSettings) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetNotificationsSettings);
      }
      if (respCase_ == RespOneofCase.SetNotificationsSettings) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetNotificationsSettings);
      }
      if (_unknownFields != null) {
        // Adds the exact bytes the stored unknown fields will occupy when written.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Response other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Id is copied only when the source's Id is nonzero. Merging a message with Id 0 therefore
      // keeps this instance's Id, and a 0 in the source can never overwrite a nonzero value.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Only the source's active case is merged. A source holding None leaves this oneof as it is.
      switch (other.RespCase) {
        case RespOneofCase.Unknown:
          // If this instance already holds the same case, the payloads merge field by field. If it
          // holds a different case or none, the property reads null. A new empty payload is then
          // assigned, which switches respCase_ and discards the old case, and the source is merged
          // into it.
          if (Unknown == null) {
            Unknown = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          // The assignment above must come first, because until this case is set the getter
          // returns null and this call would fail.
          Unknown.MergeFrom(other.Unknown);
          break;
        case RespOneofCase.WearableInfo:
          if (WearableInfo == null) {
            WearableInfo = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.WearableInfo();
          }
          WearableInfo.MergeFrom(other.WearableInfo);
          break;
        case RespOneofCase.StartSession:
          if (StartSession == null) {
            StartSession = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult();
          }
          StartSession.MergeFrom(other.StartSession);
          break;
        case RespOneofCase.StopSession:
          if (StopSession == null) {
            StopSession = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          StopSession.MergeFrom(other.StopSession);
          break;
        case RespOneofCase.ListSessions:
          if (ListSessions == null) {
            ListSessions = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionListResult();
          }
          ListSessions.MergeFrom(other.ListSessions);
          break;
        case RespOneofCase.GetSession:
          if (GetSession == null) {
            GetSession = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult();
          }
          GetSession.MergeFrom(other.GetSession);
          break;
        case RespOneofCase.GetRunningSession:
          if (GetRunningSession == null) {
            GetRunningSession = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult();
          }
          GetRunningSession.MergeFrom(other.GetRunningSession);
          break;
        case RespOneofCase.DeleteSession:
          if (DeleteSession == null) {
            DeleteSession = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          DeleteSession.MergeFrom(other.DeleteSession);
          break;
        case RespOneofCase.DownloadSessionData:
          if (DownloadSessionData == null) {
            DownloadSessionData = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionChunkResult();
          }
          DownloadSessionData.MergeFrom(other.DownloadSessionData);
          break;
        case RespOneofCase.LogsData:
          if (LogsData == null) {
            LogsData = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunkResult();
          }
          LogsData.MergeFrom(other.LogsData);
          break;
        case RespOneofCase.ClearLogs:
          if (ClearLogs == null) {
            ClearLogs = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          ClearLogs.MergeFrom(other.ClearLogs);
          break;
        case RespOneofCase.MetricsData:
          if (MetricsData == null) {
            MetricsData = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunkResult();
          }
          MetricsData.MergeFrom(other.MetricsData);
          break;
        case RespOneofCase.ClearMetrics:
          if (ClearMetrics == null) {
            ClearMetrics = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          ClearMetrics.MergeFrom(other.ClearMetrics);
          break;
        case RespOneofCase.SyncTime:
          if (SyncTime == null) {
            SyncTime = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          SyncTime.MergeFrom(other.SyncTime);
          break;
        case RespOneofCase.SetTimezone:
          if (SetTimezone == null) {
            SetTimezone = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          SetTimezone.MergeFrom(other.SetTimezone);
          break;
        case RespOneofCase.SetLocale:
          if (SetLocale == null) {
            SetLocale = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          SetLocale.MergeFrom(other.SetLocale);
          break;
        case RespOneofCase.GetLogsInfo:
          if (GetLogsInfo == null) {
            GetLogsInfo = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.LogsInfoResult();
          }
          GetLogsInfo.MergeFrom(other.GetLogsInfo);
          break;
        case RespOneofCase.GetMetricsInfo:
          if (GetMetricsInfo == null) {
            GetMetricsInfo = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsInfoResult();
          }
          GetMetricsInfo.MergeFrom(other.GetMetricsInfo);
          break;
        case RespOneofCase.GetNotificationsSettings:
          if (GetNotificationsSettings == null) {
            GetNotificationsSettings = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.NotificationsSettingsResult();
          }
          GetNotificationsSettings.MergeFrom(other.GetNotificationsSettings);
          break;
        case RespOneofCase.SetNotificationsSettings:
          if (SetNotificationsSettings == null) {
            SetNotificationsSettings = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
          }
          SetNotificationsSettings.MergeFrom(other.SetNotificationsSettings);
          break;
      }

      // The static helper returns the combined set and creates one when this side had none, so the
      // result has to be assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses from the stream into this instance through InternalMergeFrom. Existing values are
      // merged with, not cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // length-delimited message. The switch matches the whole decoded tag, field number and wire
      // type together. A known field sent with another wire type, such as field 1 as tag 10,
      // therefore falls to default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are stored rather than skipped, so they survive a re-encode. The
            // helper creates the set on first use.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A later occurrence of tag 8 overwrites an earlier one.
            Id = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each message case builds a new payload, seeds it with the existing one only when
            // that same case is already active, and then reads the wire bytes on top. A field
            // repeated on the wire merges into one value, while a different case arriving later
            // replaces the earlier one: tags 26 then 34 leave only StartSession set.
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (respCase_ == RespOneofCase.Unknown) {
              subBuilder.MergeFrom(Unknown);
            }
            // ReadMessage reads the length prefix and parses that many bytes into subBuilder.
            input.ReadMessage(subBuilder);
            // Assigning through the property sets respCase_, which also clears any other case that
            // an earlier tag selected.
            Unknown = subBuilder;
            break;
          }
          case 26: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.WearableInfo subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.WearableInfo();
            if (respCase_ == RespOneofCase.WearableInfo) {
              subBuilder.MergeFrom(WearableInfo);
            }
            input.ReadMessage(subBuilder);
            WearableInfo = subBuilder;
            break;
          }
          case 34: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult();
            if (respCase_ == RespOneofCase.StartSession) {
              subBuilder.MergeFrom(StartSession);
            }
            input.ReadMessage(subBuilder);
            StartSession = subBuilder;
            break;
          }
          case 42: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
            if (respCase_ == RespOneofCase.StopSession) {
              subBuilder.MergeFrom(StopSession);
            }
            input.ReadMessage(subBuilder);
            StopSession = subBuilder;
            break;
          }
          case 50: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionListResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionListResult();
            if (respCase_ == RespOneofCase.ListSessions) {
              subBuilder.MergeFrom(ListSessions);
            }
            input.ReadMessage(subBuilder);
            ListSessions = subBuilder;
            break;
          }
          case 58: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult();
            if (respCase_ == RespOneofCase.GetSession) {
              subBuilder.MergeFrom(GetSession);
            }
            input.ReadMessage(subBuilder);
            GetSession = subBuilder;
            break;
          }
          case 66: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult();
            if (respCase_ == RespOneofCase.GetRunningSession) {
              subBuilder.MergeFrom(GetRunningSession);
            }
            input.ReadMessage(subBuilder);
            GetRunningSession = subBuilder;
            break;
          }
          case 74: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
            if (respCase_ == RespOneofCase.DeleteSession) {
              subBuilder.MergeFrom(DeleteSession);
            }
            input.ReadMessage(subBuilder);
            DeleteSession = subBuilder;
            break;
          }
          case 82: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionChunkResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionChunkResult();
            // A second DownloadSessionData on the wire merges into the chunk result already held
            // rather than starting fresh.
            if (respCase_ == RespOneofCase.DownloadSessionData) {
              subBuilder.MergeFrom(DownloadSessionData);
            }
            input.ReadMessage(subBuilder);
            DownloadSessionData = subBuilder;
            break;
          }
          case 90: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunkResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunkResult();
            if (respCase_ == RespOneofCase.LogsData) {
              subBuilder.MergeFrom(LogsData);
            }
            input.ReadMessage(subBuilder);
            LogsData = subBuilder;
            break;
          }
          case 98: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
            if (respCase_ == RespOneofCase.ClearLogs) {
              subBuilder.MergeFrom(ClearLogs);
            }
            input.ReadMessage(subBuilder);
            ClearLogs = subBuilder;
            break;
          }
          case 106: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunkResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunkResult();
            if (respCase_ == RespOneofCase.MetricsData) {
              subBuilder.MergeFrom(MetricsData);
            }
            input.ReadMessage(subBuilder);
            MetricsData = subBuilder;
            break;
          }
          case 114: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
            if (respCase_ == RespOneofCase.ClearMetrics) {
              subBuilder.MergeFrom(ClearMetrics);
            }
            input.ReadMessage(subBuilder);
            ClearMetrics = subBuilder;
            break;
          }
          case 122: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
            if (respCase_ == RespOneofCase.SyncTime) {
              subBuilder.MergeFrom(SyncTime);
            }
            input.ReadMessage(subBuilder);
            SyncTime = subBuilder;
            break;
          }
          // Case labels compare against the decoded tag value, so the two-byte encoding 130, 1
          // arrives here as 130.
          case 130: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
            if (respCase_ == RespOneofCase.SetTimezone) {
              subBuilder.MergeFrom(SetTimezone);
            }
            input.ReadMessage(subBuilder);
            SetTimezone = subBuilder;
            break;
          }
          case 138: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
            if (respCase_ == RespOneofCase.SetLocale) {
              subBuilder.MergeFrom(SetLocale);
            }
            input.ReadMessage(subBuilder);
            SetLocale = subBuilder;
            break;
          }
          case 146: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.LogsInfoResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.LogsInfoResult();
            if (respCase_ == RespOneofCase.GetLogsInfo) {
              subBuilder.MergeFrom(GetLogsInfo);
            }
            input.ReadMessage(subBuilder);
            GetLogsInfo = subBuilder;
            break;
          }
          case 154: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsInfoResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsInfoResult();
            if (respCase_ == RespOneofCase.GetMetricsInfo) {
              subBuilder.MergeFrom(GetMetricsInfo);
            }
            input.ReadMessage(subBuilder);
            GetMetricsInfo = subBuilder;
            break;
          }
          case 162: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.NotificationsSettingsResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.NotificationsSettingsResult();
            if (respCase_ == RespOneofCase.GetNotificationsSettings) {
              subBuilder.MergeFrom(GetNotificationsSettings);
            }
            input.ReadMessage(subBuilder);
            GetNotificationsSettings = subBuilder;
            break;
          }
          // Highest known tag, from field 21. Any tag not listed in this switch goes to the
          // default branch.
          case 170: {
            global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult subBuilder = new global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult();
            if (respCase_ == RespOneofCase.SetNotificationsSettings) {
              subBuilder.MergeFrom(SetNotificationsSettings);
            }
            input.ReadMessage(subBuilder);
            SetNotificationsSettings = subBuilder;
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
