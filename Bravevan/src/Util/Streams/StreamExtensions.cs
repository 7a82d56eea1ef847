using System.IO;
using System.Text;

namespace Bravevan.Util.Streams
{
    public static class StreamExtensions
    {
        /// <summary>
        /// Writes the text as UTF-8 at the current position, with no byte order mark.
        /// </summary>
        public static void WriteUTF8(this Stream stream, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
