/*
 * Service contract for file records: get and search, create, delete one or many by id, and
 * download or upload the file. Get, Download and Upload all locate the file with
 * LocateFileInfoParams.
 */
namespace Bravevan.FilesDatabase.Services
{
    using Entities;
    using Parameters;
    using Network.Http.Services;
    using Serialization.Entities;
    using RestApiClients;

    public interface IFileInfoService
    {
        FetchFn<FileInfo, LocateFileInfoParams> Get { get; }
        FetchFn<FileInfo[], SearchFileInfoParams> Search { get; }

        SendFn<FileInfo> Create { get; }
        
        FetchFn<EntityDeletionResponse, ByIdParams> Delete { get; }
        FetchFn<EntityDeletionResponse, ByIdsParams> DeleteMany { get; }

        DownloadFn<LocateFileInfoParams> Download { get; }
        UploadFn<LocateFileInfoParams> Upload { get; }
    }
}
