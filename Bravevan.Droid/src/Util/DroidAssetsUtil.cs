using System.IO;
using Bravevan.Util;

namespace Bravevan.Droid.Util
{
    /// <summary>
    /// Opens the assets packed with the app.
    /// </summary>
    public class DroidAssetsUtil : IAssetsUtil
    {
        public Stream GetAssetStream(string filename) => Android.App.Application.Context.Assets.Open(filename);
    }
}
