// Stand-in for Mono.Android's Android.Content.Res: the app's assets, configuration and colour state lists.
using System;
using System.IO;

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        /// <summary>
        /// The app's assets are the files of the Assets folder beside the running program.
        /// </summary>
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Assets", fileName));
    }

    public class Configuration : Java.Lang.Object
    {
    }

    public class ColorStateList : Java.Lang.Object
    {
        private ColorStateList(Graphics.Color color) => DefaultColor = color.ToArgb();

        public int DefaultColor { get; }

        public static ColorStateList ValueOf(Graphics.Color color) => new ColorStateList(color);
    }
}
