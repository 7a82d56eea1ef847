/*
 * Builds the protobuf reflection descriptor for a family of measurement message types once, and
 * exposes it through Descriptor. The static constructor decodes an embedded serialized descriptor
 * into bytes. It passes them to FileDescriptor.FromGeneratedCode with a table that binds the
 * Activity enum and each generated message class to its parser and property names.
 * FromGeneratedCode matches the descriptor's message types to the table's entries by position, so
 * the serialized bytes and the table must agree in order. All the work sits in a static
 * constructor, so callers need no setup call: the first touch of the class triggers it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bravevan.GardeVex.Entities.ProtoClasses.Measurement {

  /// <summary>Holder for reflection information generated from Sources/Protobuf/Measurement.proto</summary>
  public static class MeasurementReflection {

    #region Descriptor
    /// <summary>File descriptor for Sources/Protobuf/Measurement.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime finishes the static constructor before this getter first runs, so outside
      // callers get the built descriptor rather than null, and every read returns the same
      // instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only in the static constructor below and not reassigned anywhere else in this class,
    /// so every reader shares the single FileDescriptor built there.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once, before the first access to any static member, and makes
    /// other threads that touch the class wait until it completes, so no locking is needed. If
    /// anything in it throws, every later access to the class fails with a
    /// TypeInitializationException wrapping the original error.
    /// </summary>
    static MeasurementReflection() {
      // The Base64 text is split into short literal pieces, joined, then decoded into the
      // serialized descriptor that FromGeneratedCode parses. Every piece must stay
      // character-for-character intact and in order. A changed character can make this call throw
      // FormatException, or produce bytes that no longer describe the types listed below, and both
      // surface as a type-initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFtZWFzdXJlbWVudC5wcm90bxITaG9wdGVjaC5tZWFzdXJlbWVudCIzChBB",
            "Y2NlbE1lYXN1cmVtZW50EgkKAXgYASABKAISCQoBeRgCIAEoAhIJCgF6GAMg",
            "ASgCIl8KFVRpbWVkQWNjZWxNZWFzdXJlbWVudBIzCgRkYXRhGAEgAygLMiUu",
            "aG9wdGVjaC5tZWFzdXJlbWVudC5BY2NlbE1lYXN1cmVtZW50EhEKCXRpbWVz",
            "dGFtcBgCIAEoBCJRChVBY2NlbE1lYXN1cmVtZW50Q2h1bmsSOAoEZGF0YRgB",
            "IAMoCzIqLmhvcHRlY2gubWVhc3VyZW1lbnQuVGltZWRBY2NlbE1lYXN1cmVt",
            "ZW50IigKDkVkYU1lYXN1cmVtZW50EhYKDmNvbmR1Y3RhbmNlX3VzGAEgASgC",
            "IlsKE1RpbWVkRWRhTWVhc3VyZW1lbnQSMQoEZGF0YRgBIAMoCzIjLmhvcHRl",
            "Y2gubWVhc3VyZW1lbnQuRWRhTWVhc3VyZW1lbnQSEQoJdGltZXN0YW1wGAIg",
            "ASgEIk0KE0VkYU1lYXN1cmVtZW50Q2h1bmsSNgoEZGF0YRgBIAMoCzIoLmhv",
            "cHRlY2gubWVhc3VyZW1lbnQuVGltZWRFZGFNZWFzdXJlbWVudCJQCg1SYXdX",
            "YXZlbGVuZ3RoEhYKDnNpZ25hbF9xdWFsaXR5GAEgASgNEhIKCm9wdGljYWxf",
            "ZGMYAiABKA0SEwoLYWNfZGNfcmF0aW8YAyABKAIiKAoDUlJJEg4KBnJyaV9t",
            "cxgBIAEoDRIRCglvZmZzZXRfbXMYAiABKAUi9AIKFEhlYXJ0UmF0ZU1lYXN1",
            "cmVtZW50EgsKA2JwbRgBIAEoDRIWCg5zaWduYWxfcXVhbGl0eRgCIAEoDRIS",
            "CgpvcHRpY2FsX2RjGAMgASgNEhAKCG9mZl9za2luGAQgASgIEgsKA3ZvMhgF",
            "IAEoAhI8ChBncmVlbl93YXZlbGVuZ3RoGAYgASgLMiIuaG9wdGVjaC5tZWFz",
            "dXJlbWVudC5SYXdXYXZlbGVuZ3RoEjoKDnJlZF93YXZlbGVuZ3RoGAcgASgL",
            "MiIuaG9wdGVjaC5tZWFzdXJlbWVudC5SYXdXYXZlbGVuZ3RoEjkKDWlyX3dh",
            "dmVsZW5ndGgYCCABKAsyIi5ob3B0ZWNoLm1lYXN1cmVtZW50LlJhd1dhdmVs",
            "ZW5ndGgSJQoDcnJpGAkgAygLMhguaG9wdGVjaC5tZWFzdXJlbWVudC5SUkkS",
            "FQoNYW1iaWVudF9saWdodBgKIAEoDRIRCglzYXR1cmF0ZWQYCyABKAgiZwoZ",
            "VGltZWRIZWFydFJhdGVNZWFzdXJlbWVudBI3CgRkYXRhGAEgAygLMikuaG9w",
            "dGVjaC5tZWFzdXJlbWVudC5IZWFydFJhdGVNZWFzdXJlbWVudBIRCgl0aW1l",
            "c3RhbXAYAiABKAQiWQoZSGVhcnRSYXRlTWVhc3VyZW1lbnRDaHVuaxI8CgRk",
            "YXRhGAEgAygLMi4uaG9wdGVjaC5tZWFzdXJlbWVudC5UaW1lZEhlYXJ0UmF0",
            "ZU1lYXN1cmVtZW50IikKGlNraW5UZW1wZXJhdHVyZU1lYXN1cmVtZW50EgsK",
            "A3ZhbBgBIAEoAiJzCh9UaW1lZFNraW5UZW1wZXJhdHVyZU1lYXN1cmVtZW50",
            "Ej0KBGRhdGEYASADKAsyLy5ob3B0ZWNoLm1lYXN1cmVtZW50LlNraW5UZW1w",
            "ZXJhdHVyZU1lYXN1cmVtZW50EhEKCXRpbWVzdGFtcBgCIAEoBCJlCh9Ta2lu",
            "VGVtcGVyYXR1cmVNZWFzdXJlbWVudENodW5rEkIKBGRhdGEYASADKAsyNC5o",
            "b3B0ZWNoLm1lYXN1cmVtZW50LlRpbWVkU2tpblRlbXBlcmF0dXJlTWVhc3Vy",
            "ZW1lbnQifwoVQWN0aWdyYXBoeU1lYXN1cmVtZW50EhMKC3RvdGFsX3N0ZXBz",
            "GAEgASgNEg8KB2NhZGVuY2UYAiABKA0SDwoHa2NhbF9ochgDIAEoDRIvCghh",
            "Y3Rpdml0eRgEIAEoDjIdLmhvcHRlY2gubWVhc3VyZW1lbnQuQWN0aXZpdHki",
            "aQoaVGltZWRBY3RpZ3JhcGh5TWVhc3VyZW1lbnQSOAoEZGF0YRgBIAMoCzIq",
            "LmhvcHRlY2gubWVhc3VyZW1lbnQuQWN0aWdyYXBoeU1lYXN1cmVtZW50EhEK",
            "CXRpbWVzdGFtcBgCIAEoBCJbChpBY3RpZ3JhcGh5TWVhc3VyZW1lbnRDaHVu",
            "axI9CgRkYXRhGAEgAygLMi8uaG9wdGVjaC5tZWFzdXJlbWVudC5UaW1lZEFj",
            "dGlncmFwaHlNZWFzdXJlbWVudCK5AgoMTWVhc3VyZW1lbnRzEjQKBWFjY2Vs",
            "GAEgAygLMiUuaG9wdGVjaC5tZWFzdXJlbWVudC5BY2NlbE1lYXN1cmVtZW50",
            "EjAKA2VkYRgCIAMoCzIjLmhvcHRlY2gubWVhc3VyZW1lbnQuRWRhTWVhc3Vy",
            "ZW1lbnQSPQoKaGVhcnRfcmF0ZRgDIAMoCzIpLmhvcHRlY2gubWVhc3VyZW1l",
            "bnQuSGVhcnRSYXRlTWVhc3VyZW1lbnQSQgoJc2tpbl90ZW1wGAQgAygLMi8u",
            "aG9wdGVjaC5tZWFzdXJlbWVudC5Ta2luVGVtcGVyYXR1cmVNZWFzdXJlbWVu",
            "dBI+CgphY3RpZ3JhcGh5GAUgAygLMiouaG9wdGVjaC5tZWFzdXJlbWVudC5B",
            "Y3RpZ3JhcGh5TWVhc3VyZW1lbnQi7wIKEE1lYXN1cmVtZW50Q2h1bmsSOwoF",
            "YWNjZWwYASABKAsyKi5ob3B0ZWNoLm1lYXN1cmVtZW50LkFjY2VsTWVhc3Vy",
            "ZW1lbnRDaHVua0gAEjcKA2VkYRgCIAEoCzIoLmhvcHRlY2gubWVhc3VyZW1l",
            "bnQuRWRhTWVhc3VyZW1lbnRDaHVua0gAEkQKCmhlYXJ0X3JhdGUYAyABKAsy",
            "Li5ob3B0ZWNoLm1lYXN1cmVtZW50LkhlYXJ0UmF0ZU1lYXN1cmVtZW50Q2h1",
            "bmtIABJJCglza2luX3RlbXAYBCABKAsyNC5ob3B0ZWNoLm1lYXN1cmVtZW50",
            "LlNraW5UZW1wZXJhdHVyZU1lYXN1cmVtZW50Q2h1bmtIABJFCgphY3RpZ3Jh",
            "cGh5GAUgASgLMi8uaG9wdGVjaC5tZWFzdXJlbWVudC5BY3RpZ3JhcGh5TWVh",
            "c3VyZW1lbnRDaHVua0gAQg0KC21lYXN1cmVtZW50Il8KEVRpbWVkTWVhc3Vy",
            "ZW1lbnRzEjcKDG1lYXN1cmVtZW50cxgBIAEoCzIhLmhvcHRlY2gubWVhc3Vy",
            "ZW1lbnQuTWVhc3VyZW1lbnRzEhEKCXRpbWVzdGFtcBgCIAEoBCpRCghBY3Rp",
            "dml0eRIKCgZVTktPV04QABIQCgxMT1dfQUNUSVZJVFkQARILCgdXQUxLSU5H",
            "EAISCwoHUlVOTklORxADEg0KCVNQUklOVElORxAEQjWqAjJIb3AuSG9wV2Vh",
            "cmFibGVzLkVudGl0aWVzLlByb3RvQ2xhc3Nlcy5NZWFzdXJlbWVudGIGcHJv",
            "dG8z"));
      // The empty array passes no dependency descriptors. In the type info, the first array
      // registers the one top-level enum, Activity, and null means no extensions. The nested array
      // holds twenty message entries, each giving the CLR type, its static Parser, property names
      // in field order, then oneof names; MeasurementChunk is the only entry that names a oneof,
      // Measurement. Five reading kinds come in threes: a plain message, a Timed wrapper with Data
      // and Timestamp, and a Chunk with Data. Property names must match the generated properties,
      // because reflection accessors are bound to them by name.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] { typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.Activity), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.AccelMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.AccelMeasurement.Parser, new[]{ "X", "Y", "Z" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedAccelMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedAccelMeasurement.Parser, new[]{ "Data", "Timestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.AccelMeasurementChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.AccelMeasurementChunk.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.EdaMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.EdaMeasurement.Parser, new[]{ "ConductanceUs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedEdaMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedEdaMeasurement.Parser, new[]{ "Data", "Timestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.EdaMeasurementChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.EdaMeasurementChunk.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RawWavelength.Parser, new[]{ "SignalQuality", "OpticalDc", "AcDcRatio" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RRI), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.RRI.Parser, new[]{ "RriMs", "OffsetMs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.HeartRateMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.HeartRateMeasurement.Parser, new[]{ "Bpm", "SignalQuality", "OpticalDc", "OffSkin", "Vo2", "GreenWavelength", "RedWavelength", "IrWavelength", "Rri", "AmbientLight", "Saturated" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedHeartRateMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedHeartRateMeasurement.Parser, new[]{ "Data", "Timestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.HeartRateMeasurementChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.HeartRateMeasurementChunk.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.SkinTemperatureMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.SkinTemperatureMeasurement.Parser, new[]{ "Val" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedSkinTemperatureMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedSkinTemperatureMeasurement.Parser, new[]{ "Data", "Timestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.SkinTemperatureMeasurementChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.SkinTemperatureMeasurementChunk.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.ActigraphyMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.ActigraphyMeasurement.Parser, new[]{ "TotalSteps", "Cadence", "KcalHr", "Activity" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedActigraphyMeasurement), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedActigraphyMeasurement.Parser, new[]{ "Data", "Timestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.ActigraphyMeasurementChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.ActigraphyMeasurementChunk.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.Measurements), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.Measurements.Parser, new[]{ "Accel", "Eda", "HeartRate", "SkinTemp", "Actigraphy" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.MeasurementChunk), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.MeasurementChunk.Parser, new[]{ "Accel", "Eda", "HeartRate", "SkinTemp", "Actigraphy" }, new[]{ "Measurement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedMeasurements), global::Bravevan.GardeVex.Entities.ProtoClasses.Measurement.TimedMeasurements.Parser, new[]{ "Measurements", "Timestamp" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
