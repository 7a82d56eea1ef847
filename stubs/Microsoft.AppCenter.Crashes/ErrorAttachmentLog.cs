// Stand-in for Microsoft.AppCenter.Crashes (ErrorAttachmentLog): a file sent along with an error.
namespace Microsoft.AppCenter.Crashes
{
    public class ErrorAttachmentLog
    {
        internal byte[] Data { get; }
        internal string FileName { get; }
        internal string ContentType { get; }

        private ErrorAttachmentLog(byte[] data, string fileName, string contentType)
        {
            Data = data;
            FileName = fileName;
            ContentType = contentType;
        }

        public static ErrorAttachmentLog AttachmentWithBinary(byte[] data, string fileName, string contentType)
            => new ErrorAttachmentLog(data, fileName, contentType);
    }
}
