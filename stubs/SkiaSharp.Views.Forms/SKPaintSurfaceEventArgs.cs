// Stand-in for SkiaSharp.Views.Forms (SKPaintSurfaceEventArgs): the surface a PaintSurface handler draws on.
using System;

namespace SkiaSharp.Views.Forms
{
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKSurface Surface { get; }

        public SKPaintSurfaceEventArgs(SKSurface surface)
        {
            Surface = surface;
        }
    }
}
