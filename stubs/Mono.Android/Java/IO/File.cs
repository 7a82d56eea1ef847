// Stand-in for Mono.Android's Java.IO.File: a path of this machine's file system.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string pathname) => Path = pathname;

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        /// <summary>
        /// True when the file exists and this process may open it for reading.
        /// </summary>
        public bool CanRead()
        {
            try
            {
                using (System.IO.File.OpenRead(Path))
                    return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
