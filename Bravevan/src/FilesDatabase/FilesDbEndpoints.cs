/*
 * Holds the endpoint string for the file info resource.
 */
namespace Bravevan.FilesDatabase
{
    public struct FilesDbEndpoints
    {
        public string FileInfo;
    }
}
