using System.IO;

namespace Bravevan.Util
{
    /// <summary>
    /// A utility class for common file operations.
    /// </summary>
    public static class FilesUtil
    {
        /// <summary>
        /// Deletes the file in the filePath if it exists.
        /// </summary>
        public static void DeleteIfExist(string filePath)
        {
            // File.Exists returns false for null, empty or inaccessible paths, so those cases are
            // skipped silently.
            if (File.Exists(filePath))
                File.Delete(filePath);
        }
    }
}
