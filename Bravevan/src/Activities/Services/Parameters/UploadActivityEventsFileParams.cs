/*
 * Parameters for uploading a stored event file: Locator fields identify the activity instance and
 * the source actor, and the compression filter defaults to None.
 */
using Bravevan.Compression;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters {
    public class UploadActivityEventsFileParams : BaseParams {
        [Locator]
        [Alias("activity")]
        public int? ActivityInstanceId;
        [Locator]
        [Alias("source")]
        public int? SourceActorId;
        [Filter]
        [Alias("compression")]
        public Algorithms CompressionAlgorithm = Algorithms.None;
    }
}
