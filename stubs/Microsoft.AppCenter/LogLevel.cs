// Stand-in for Microsoft.AppCenter (LogLevel): how much the SDK would log about itself.
namespace Microsoft.AppCenter
{
    public enum LogLevel
    {
        Assert,
    }
}
