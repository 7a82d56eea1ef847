/*
 * Parameters for searching file infos. By default IncludeArchivedFiles is false and
 * ValidateExistence is true, carrying the aliases archived and existence.
 */
using Bravevan.RestApiClients.Routes.Parameters.Attributes;
using Bravevan.Network.Http.Services;

namespace Bravevan.FilesDatabase.Services.Parameters
{
	public class SearchFileInfoParams : BaseParams
	{
		[Filter]
		public int[] Ids;

		[Filter, Alias("owners")]
		public int[] OwnerIds;

		[Filter]
		public string Namespace;

		[Filter]
		public string NameLike;

		[Filter, Alias("archived")]
		public bool IncludeArchivedFiles = false;

		[Loader, Alias("existence")]
		public bool ValidateExistence = true;
	}
}
