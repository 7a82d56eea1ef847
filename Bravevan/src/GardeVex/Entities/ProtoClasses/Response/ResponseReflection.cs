#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bravevan.GardeVex.Entities.ProtoClasses.Response {

  /// <summary>Holder for reflection information generated from response.proto</summary>
  public static class ResponseReflection {
    #region Descriptor
    /// <summary>File descriptor for response.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before the first access to any static member, so this
      // getter only returns the field after it has been assigned. If the constructor throws, the
      // type fails to initialize and every later access throws TypeInitializationException instead
      // of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor below writes this field, once. The getter above is the only
    /// reader shown.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once per application domain, guarded against
    /// concurrent first access. Reading the dependency descriptors inside it triggers their own
    /// type initializers first. A failure in any of them therefore surfaces here as a failed
    /// initialization of this class.
    /// </summary>
    static ResponseReflection() {
      // string.Concat rebuilds one base64 text from the chunks, and Convert.FromBase64String turns
      // it into the serialized descriptor bytes. It throws FormatException if an edit leaves a
      // character outside the base64 alphabet or a length that is not a multiple of four. The
      // bytes and the type table in the next statement describe the same messages in the same
      // order. Neither can be edited alone without breaking the other.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5yZXNwb25zZS5wcm90bxIQaG9wdGVjaC5yZXNwb25zZRobZ29vZ2xlL3By",
            "b3RvYnVmL2VtcHR5LnByb3RvGg1zZXNzaW9uLnByb3RvGhFtZWFzdXJlbWVu",
            "dC5wcm90bxoSbm90aWZpY2F0aW9uLnByb3RvIs4JCghSZXNwb25zZRIKCgJp",
            "ZBgBIAEoDRIpCgd1bmtub3duGAIgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVt",
            "cHR5SAASNwoNd2VhcmFibGVfaW5mbxgDIAEoCzIeLmhvcHRlY2gucmVzcG9u",
            "c2UuV2VhcmFibGVJbmZvSAASPAoNc3RhcnRfc2Vzc2lvbhgEIAEoCzIjLmhv",
            "cHRlY2gucmVzcG9uc2UuU2Vzc2lvbkluZm9SZXN1bHRIABI1CgxzdG9wX3Nl",
            "c3Npb24YBSABKAsyHS5ob3B0ZWNoLnJlc3BvbnNlLkVtcHR5UmVzdWx0SAAS",
            "PAoNbGlzdF9zZXNzaW9ucxgGIAEoCzIjLmhvcHRlY2gucmVzcG9uc2UuU2Vz",
            "c2lvbkxpc3RSZXN1bHRIABI6CgtnZXRfc2Vzc2lvbhgHIAEoCzIjLmhvcHRl",
            "Y2gucmVzcG9uc2UuU2Vzc2lvbkluZm9SZXN1bHRIABJCChNnZXRfcnVubmlu",
            "Z19zZXNzaW9uGAggASgLMiMuaG9wdGVjaC5yZXNwb25zZS5TZXNzaW9uSW5m",
            "b1Jlc3VsdEgAEjcKDmRlbGV0ZV9zZXNzaW9uGAkgASgLMh0uaG9wdGVjaC5y",
            "ZXNwb25zZS5FbXB0eVJlc3VsdEgAEkUKFWRvd25sb2FkX3Nlc3Npb25fZGF0",
            "YRgKIAEoCzIkLmhvcHRlY2gucmVzcG9uc2UuU2Vzc2lvbkNodW5rUmVzdWx0",
            "SAASNgoJbG9nc19kYXRhGAsgASgLMiEuaG9wdGVjaC5yZXNwb25zZS5EYXRh",
            "Q2h1bmtSZXN1bHRIABIzCgpjbGVhcl9sb2dzGAwgASgLMh0uaG9wdGVjaC5y",
            "ZXNwb25zZS5FbXB0eVJlc3VsdEgAEjwKDG1ldHJpY3NfZGF0YRgNIAEoCzIk",
            "LmhvcHRlY2gucmVzcG9uc2UuTWV0cmljc0NodW5rUmVzdWx0SAASNgoNY2xl",
            "YXJfbWV0cmljcxgOIAEoCzIdLmhvcHRlY2gucmVzcG9uc2UuRW1wdHlSZXN1",
            "bHRIABIyCglzeW5jX3RpbWUYDyABKAsyHS5ob3B0ZWNoLnJlc3BvbnNlLkVt",
            "cHR5UmVzdWx0SAASNQoMc2V0X3RpbWV6b25lGBAgASgLMh0uaG9wdGVjaC5y",
            "ZXNwb25zZS5FbXB0eVJlc3VsdEgAEjMKCnNldF9sb2NhbGUYESABKAsyHS5o",
            "b3B0ZWNoLnJlc3BvbnNlLkVtcHR5UmVzdWx0SAASOQoNZ2V0X2xvZ3NfaW5m",
            "bxgSIAEoCzIgLmhvcHRlY2gucmVzcG9uc2UuTG9nc0luZm9SZXN1bHRIABI/",
            "ChBnZXRfbWV0cmljc19pbmZvGBMgASgLMiMuaG9wdGVjaC5yZXNwb25zZS5N",
            "ZXRyaWNzSW5mb1Jlc3VsdEgAElMKGmdldF9ub3RpZmljYXRpb25zX3NldHRp",
            "bmdzGBQgASgLMi0uaG9wdGVjaC5yZXNwb25zZS5Ob3RpZmljYXRpb25zU2V0",
            "dGluZ3NSZXN1bHRIABJDChpzZXRfbm90aWZpY2F0aW9uc19zZXR0aW5ncxgV",
            "IAEoCzIdLmhvcHRlY2gucmVzcG9uc2UuRW1wdHlSZXN1bHRIAEIGCgRyZXNw",
            "Ip8CCg1SZXNwb25zZUVycm9yEg8KB2RldGFpbHMYASABKAkSMAoOaW50ZXJu",
            "YWxfZXJyb3IYAiABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIABIzChFp",
            "bnZhbGlkX29wZXJhdGlvbhgDIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0",
            "eUgAEjAKDmludmFsaWRfcGFyYW1zGAQgASgLMhYuZ29vZ2xlLnByb3RvYnVm",
            "LkVtcHR5SAASKwoJbm90X2ZvdW5kGAUgASgLMhYuZ29vZ2xlLnByb3RvYnVm",
            "LkVtcHR5SAASMAoOYWxyZWFkeV9leGlzdHMYBiABKAsyFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHlIAEIFCgNtc2ciQwoHVmVyc2lvbhINCgVtYWpvchgBIAEo",
            "DRINCgVtaW5vchgCIAEoDRINCgVwYXRjaBgDIAEoDRILCgNwcmUYBCABKAki",
            "tAIKDUhhcmR3YXJlU3RhdGUSLAoFYWNjZWwYASABKAsyHS5ob3B0ZWNoLnJl",
            "c3BvbnNlLkVtcHR5UmVzdWx0EjEKCmFjdGlncmFwaHkYAiABKAsyHS5ob3B0",
            "ZWNoLnJlc3BvbnNlLkVtcHR5UmVzdWx0EioKA2VkYRgDIAEoCzIdLmhvcHRl",
            "Y2gucmVzcG9uc2UuRW1wdHlSZXN1bHQSMQoKaGVhcnRfcmF0ZRgEIAEoCzId",
            "LmhvcHRlY2gucmVzcG9uc2UuRW1wdHlSZXN1bHQSMAoJc2tpbl90ZW1wGAUg",
            "ASgLMh0uaG9wdGVjaC5yZXNwb25zZS5FbXB0eVJlc3VsdBIxCgplZGFfcHJv",
            "YmVzGAYgASgLMh0uaG9wdGVjaC5yZXNwb25zZS5FbXB0eVJlc3VsdCK4AgoM",
            "V2VhcmFibGVJbmZvEjMKEGZpcm13YXJlX3ZlcnNpb24YASABKAsyGS5ob3B0",
            "ZWNoLnJlc3BvbnNlLlZlcnNpb24SMwoQaGFyZHdhcmVfdmVyc2lvbhgCIAEo",
            "CzIZLmhvcHRlY2gucmVzcG9uc2UuVmVyc2lvbhIPCgdjaGlwX2lkGAMgASgE",
            "EgwKBG5hbWUYBCABKAkSFgoOYmF0dGVyeV9jaGFyZ2UYBSABKA0SGAoQYmF0",
            "dGVyeV9jaGFyZ2luZxgGIAEoCBIbChNmbGFzaF91c2FnZV9wZXJjZW50GAcg",
            "ASgNEjcKDmhhcmR3YXJlX3N0YXRlGAggASgLMh8uaG9wdGVjaC5yZXNwb25z",
            "ZS5IYXJkd2FyZVN0YXRlEhcKD3Zjc19kZXNjcmlwdGlvbhgJIAEoCSJsCgtF",
            "bXB0eVJlc3VsdBIkCgJvaxgBIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0",
            "eUgAEjAKBWVycm9yGAIgASgLMh8uaG9wdGVjaC5yZXNwb25zZS5SZXNwb25z",
            "ZUVycm9ySABCBQoDbXNnIhoKC1Nlc3Npb25MaXN0EgsKA2lkcxgBIAMoDSJ5",
            "ChFTZXNzaW9uTGlzdFJlc3VsdBIrCgJvaxgBIAEoCzIdLmhvcHRlY2gucmVz",
            "cG9uc2UuU2Vzc2lvbkxpc3RIABIwCgVlcnJvchgCIAEoCzIfLmhvcHRlY2gu",
            "cmVzcG9uc2UuUmVzcG9uc2VFcnJvckgAQgUKA21zZyJ4ChFTZXNzaW9uSW5m",
            "b1Jlc3VsdBIqCgJvaxgBIAEoCzIcLmhvcHRlY2guc2Vzc2lvbi5TZXNzaW9u",
            "SW5mb0gAEjAKBWVycm9yGAIgASgLMh8uaG9wdGVjaC5yZXNwb25zZS5SZXNw",
            "b25zZUVycm9ySABCBQoDbXNnIoEBCg9Db21wcmVzc2VkQ2h1bmsSDwoFYWNj",
            "ZWwYASABKAxIABINCgNlZGEYAiABKAxIABIUCgpoZWFydF9yYXRlGAMgASgM",
            "SAASEwoJc2tpbl90ZW1wGAQgASgMSAASFAoKYWN0aWdyYXBoeRgFIAEoDEgA",
            "Qg0KC21lYXN1cmVtZW50IuABCgxTZXNzaW9uQ2h1bmsSDgoGb2Zmc2V0GAEg",
            "ASgEEisKCWNvbXBsZXRlZBgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0",
            "eUgAEg8KBWNodW5rGAMgASgMSAASQgoRbWVhc3VyZW1lbnRfY2h1bmsYBCAB",
            "KAsyJS5ob3B0ZWNoLm1lYXN1cmVtZW50Lk1lYXN1cmVtZW50Q2h1bmtIABIx",
            "CgRsenNzGAUgASgLMiEuaG9wdGVjaC5yZXNwb25zZS5Db21wcmVzc2VkQ2h1",
            "bmtIAEILCglkYXRhX3R5cGUiewoSU2Vzc2lvbkNodW5rUmVzdWx0EiwKAm9r",
            "GAEgASgLMh4uaG9wdGVjaC5yZXNwb25zZS5TZXNzaW9uQ2h1bmtIABIwCgVl",
            "cnJvchgCIAEoCzIfLmhvcHRlY2gucmVzcG9uc2UuUmVzcG9uc2VFcnJvckgA",
            "QgUKA21zZyJfCglEYXRhQ2h1bmsSDgoGb2Zmc2V0GAEgASgEEisKCWNvbXBs",
            "ZXRlZBgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAEg4KBGRhdGEY",
            "AyABKAxIAEIFCgNtc2cidQoPRGF0YUNodW5rUmVzdWx0EikKAm9rGAEgASgL",
            "MhsuaG9wdGVjaC5yZXNwb25zZS5EYXRhQ2h1bmtIABIwCgVlcnJvchgCIAEo",
            "CzIfLmhvcHRlY2gucmVzcG9uc2UuUmVzcG9uc2VFcnJvckgAQgUKA21zZyL3",
            "AgoGTWV0cmljEhEKCXRpbWVzdGFtcBgBIAEoBBIOCgZ1cHRpbWUYAiABKAQS",
            "EgoKYmxlX3VwdGltZRgDIAEoBBISCgpoZWFwX3VzYWdlGAQgASgEEhYKDm1h",
            "eF9oZWFwX3VzYWdlGAUgASgEEj0KC3Rhc2tzX3VzYWdlGAYgAygLMiguaG9w",
            "dGVjaC5yZXNwb25zZS5NZXRyaWMuVGFza3NVc2FnZUVudHJ5EhYKDmJhdHRl",
            "cnlfY2hhcmdlGAcgASgNEhMKC2JhdHRlcnlfYWRjGAggASgNEhgKEGJhdHRl",
            "cnlfY2hhcmdpbmcYCSABKAgSGwoTZmxhc2hfdXNhZ2VfcGVyY2VudBgKIAEo",
            "DRIbChNiYXR0ZXJ5X3RlbXBlcmF0dXJlGAsgASgCEhcKD21jdV90ZW1wZXJh",
            "dHVyZRgMIAEoAhoxCg9UYXNrc1VzYWdlRW50cnkSCwoDa2V5GAEgASgNEg0K",
            "BXZhbHVlGAIgASgCOgI4ASI0CgdNZXRyaWNzEikKB21ldHJpY3MYASADKAsy",
            "GC5ob3B0ZWNoLnJlc3BvbnNlLk1ldHJpYyKAAQoMTWV0cmljc0NodW5rEg4K",
            "Bm9mZnNldBgBIAEoBBIrCgljb21wbGV0ZWQYAiABKAsyFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHlIABIsCgdtZXRyaWNzGAMgASgLMhkuaG9wdGVjaC5yZXNw",
            "b25zZS5NZXRyaWNzSABCBQoDbXNnInsKEk1ldHJpY3NDaHVua1Jlc3VsdBIs",
            "CgJvaxgBIAEoCzIeLmhvcHRlY2gucmVzcG9uc2UuTWV0cmljc0NodW5rSAAS",
            "MAoFZXJyb3IYAiABKAsyHy5ob3B0ZWNoLnJlc3BvbnNlLlJlc3BvbnNlRXJy",
            "b3JIAEIFCgNtc2ciHQoITG9nc0luZm8SEQoJYnl0ZXNfbGVuGAEgASgEInMK",
            "DkxvZ3NJbmZvUmVzdWx0EigKAm9rGAEgASgLMhouaG9wdGVjaC5yZXNwb25z",
            "ZS5Mb2dzSW5mb0gAEjAKBWVycm9yGAIgASgLMh8uaG9wdGVjaC5yZXNwb25z",
            "ZS5SZXNwb25zZUVycm9ySABCBQoDbXNnIiAKC01ldHJpY3NJbmZvEhEKCWJ5",
            "dGVzX2xlbhgBIAEoBCJ5ChFNZXRyaWNzSW5mb1Jlc3VsdBIrCgJvaxgBIAEo",
            "CzIdLmhvcHRlY2gucmVzcG9uc2UuTWV0cmljc0luZm9IABIwCgVlcnJvchgC",
            "IAEoCzIfLmhvcHRlY2gucmVzcG9uc2UuUmVzcG9uc2VFcnJvckgAQgUKA21z",
            "ZyKRAQobTm90aWZpY2F0aW9uc1NldHRpbmdzUmVzdWx0EjkKAm9rGAEgASgL",
            "MisuaG9wdGVjaC5ub3RpZmljYXRpb24uTm90aWZpY2F0aW9uc1NldHRpbmdz",
            "SAASMAoFZXJyb3IYAiABKAsyHy5ob3B0ZWNoLnJlc3BvbnNlLlJlc3BvbnNl",
            "RXJyb3JIAEIFCgNtc2dCMqoCL0hvcC5Ib3BXZWFyYWJsZXMuRW50aXRpZXMu",
            "UHJvdG9DbGFzc2VzLlJlc3BvbnNlYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Bravevan.GardeVex.Entities.ProtoClasses.Session.SessionReflection.Descriptor, global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.MeasurementReflection.Descriptor, global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.NotificationReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Response), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Response.Parser, new[]{ "Id", "Unknown", "WearableInfo", "StartSession", "StopSession", "ListSessions", "GetSession", "GetRunningSession", "DeleteSession", "DownloadSessionData", "LogsData", "ClearLogs", "MetricsData", "ClearMetrics", "SyncTime", "SetTimezone", "SetLocale", "GetLogsInfo", "GetMetricsInfo", "GetNotificationsSettings", "SetNotificationsSettings" }, new[]{ "Resp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseError), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseError.Parser, new[]{ "Details", "InternalError", "InvalidOperation", "InvalidParams", "NotFound", "AlreadyExists" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Version.Parser, new[]{ "Major", "Minor", "Patch", "Pre" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.HardwareState), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.HardwareState.Parser, new[]{ "Accel", "Actigraphy", "Eda", "HeartRate", "SkinTemp", "EdaProbes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.WearableInfo), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.WearableInfo.Parser, new[]{ "FirmwareVersion", "HardwareVersion", "ChipId", "Name", "BatteryCharge", "BatteryCharging", "FlashUsagePercent", "HardwareState", "VcsDescription" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.EmptyResult.Parser, new[]{ "Ok", "Error" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionList), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionList.Parser, new[]{ "Ids" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionListResult), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionListResult.Parser, new[]{ "Ok", "Error" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionInfoResult.Parser, new[]{ "Ok", "Error" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.CompressedChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.CompressedChunk.Parser, new[]{ "Accel", "Eda", "HeartRate", "SkinTemp", "Actigraphy" }, new[]{ "Measurement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionChunk.Parser, new[]{ "Offset", "Completed", "Chunk", "MeasurementChunk", "Lzss" }, new[]{ "DataType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionChunkResult), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.SessionChunkResult.Parser, new[]{ "Ok", "Error" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunk.Parser, new[]{ "Offset", "Completed", "Data" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunkResult), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunkResult.Parser, new[]{ "Ok", "Error" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Metric), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Metric.Parser, new[]{ "Timestamp", "Uptime", "BleUptime", "HeapUsage", "MaxHeapUsage", "TasksUsage", "BatteryCharge", "BatteryAdc", "BatteryCharging", "FlashUsagePercent", "BatteryTemperature", "McuTemperature" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Metrics), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.Metrics.Parser, new[]{ "Metrics_" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunk.Parser, new[]{ "Offset", "Completed", "Metrics" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunkResult), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunkResult.Parser, new[]{ "Ok", "Error" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.LogsInfo), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.LogsInfo.Parser, new[]{ "BytesLen" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.LogsInfoResult), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.LogsInfoResult.Parser, new[]{ "Ok", "Error" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsInfo), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsInfo.Parser, new[]{ "BytesLen" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsInfoResult), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsInfoResult.Parser, new[]{ "Ok", "Error" }, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Response.NotificationsSettingsResult), global::Bravevan.GardeVex.Entities.ProtoClasses.Response.NotificationsSettingsResult.Parser, new[]{ "Ok", "Error" }, new[]{ "Msg" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
