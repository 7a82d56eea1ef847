#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bravevan.GardeVex.Entities.ProtoClasses.Wearable {

  /// <summary>Holder for reflection information generated from Wearable.proto</summary>
  public static class WearableReflection {

    #region Descriptor
    /// <summary>File descriptor for Wearable.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static WearableReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg53ZWFyYWJsZS5wcm90bxIQaG9wdGVjaC53ZWFyYWJsZRoOcmVzcG9uc2Uu",
            "cHJvdG8aEm5vdGlmaWNhdGlvbi5wcm90byKIAQoPV2VhcmFibGVNZXNzYWdl",
            "EjoKDG5vdGlmaWNhdGlvbhgBIAEoCzIiLmhvcHRlY2gubm90aWZpY2F0aW9u",
            "Lk5vdGlmaWNhdGlvbkgAEi4KCHJlc3BvbnNlGAIgASgLMhouaG9wdGVjaC5y",
            "ZXNwb25zZS5SZXNwb25zZUgAQgkKB21lc3NhZ2VCMqoCL0hvcC5Ib3BXZWFy",
            "YWJsZXMuRW50aXRpZXMuUHJvdG9DbGFzc2VzLldlYXJhYmxlYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Bravevan.GardeVex.Entities.ProtoClasses.Response.ResponseReflection.Descriptor, global::Bravevan.GardeVex.Entities.ProtoClasses.Notification.NotificationReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Bravevan.GardeVex.Entities.ProtoClasses.Wearable.WearableMessage), global::Bravevan.GardeVex.Entities.ProtoClasses.Wearable.WearableMessage.Parser, new[]{ "Notification", "Response" }, new[]{ "Message" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
