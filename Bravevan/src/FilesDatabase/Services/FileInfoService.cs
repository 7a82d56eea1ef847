/*
 * Internal implementation of IFileInfoService. Each operation is a request function built once in
 * the constructor by RestFunctionFactory and exposed as a read-only property.
 */
using Bravevan.FilesDatabase.Entities;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;
using Bravevan.FilesDatabase.Services.Parameters;
using Bravevan.Network.Http.Services;
using Bravevan.Serialization.Entities;
using Bravevan.FilesDatabase.Dtos;

namespace Bravevan.FilesDatabase.Services
{
	class FileInfoService : IFileInfoService
	{
		public FetchFn<FileInfo, LocateFileInfoParams> Get { get; }
		public FetchFn<FileInfo[], SearchFileInfoParams> Search { get; }
		public FetchFn<EntityDeletionResponse, ByIdParams> Delete { get; }
		public SendFn<FileInfo> Create { get; }
		public FetchFn<EntityDeletionResponse, ByIdsParams> DeleteMany { get; }
		public DownloadFn<LocateFileInfoParams> Download { get; }
		public UploadFn<LocateFileInfoParams> Upload { get; }

		public FileInfoService(string baseUrl, RestFunctionFactory http)
		{
			// Create and Upload derive from the injected baseUrl, with Upload appending /upload.
			Create = http.PostOne<FileInfo, FileInfoDto>(baseUrl);
			Upload = http.UploadFile<LocateFileInfoParams>(baseUrl + "/upload");

			// The remaining functions use fixed routes independent of baseUrl. Delete takes a
			// single ID, while DeleteMany takes ByIdsParams.
			Get = http.GetOne<FileInfo, FileInfoDto, LocateFileInfoParams>("/files/file-info");
			Search = http.GetMany<FileInfo, FileInfoDto, SearchFileInfoParams>("/files/file-infos");
			Delete = http.DeleteById("/files/file-info");
			DeleteMany = http.Delete<ByIdsParams>("/files/file-infos");

			Download = http.DownloadFile<LocateFileInfoParams>("/files/download");
		}
	}
}
