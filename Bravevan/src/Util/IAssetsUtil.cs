/*
 * Contract returning a stream for a named asset file.
 */
using System.IO;

namespace Bravevan.Util
{
    public interface IAssetsUtil
    {
        Stream GetAssetStream(string filename);
    }
}
