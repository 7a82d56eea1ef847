/*
 * Parameters for uploading one event file chunk: the session id locates it, while chunk index and
 * compression go as filters, compression defaulting to none.
 */
using Bravevan.Compression;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Studies.Services.Parameters
{
    public class UploadEventFileParams : BaseParams
    {
        [Locator] public int? SessionId;
        [Filter, Alias("chunk")] public int? FileChunkIndex;
        [Filter] public Algorithms Compression = Algorithms.None;
    }
}
