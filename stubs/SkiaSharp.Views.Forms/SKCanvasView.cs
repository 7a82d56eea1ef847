// Stand-in for SkiaSharp.Views.Forms (SKCanvasView): a view that SkiaSharp draws on, at the size it is laid out to.
using System;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : View
    {
        public bool EnableTouchEvents { get; set; }

        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        public SKCanvasView()
        {
            SizeChanged += (_, _) => InvalidateSurface();
        }

        /// <summary>
        /// Draws at once: a surface of the view's laid-out size is handed to PaintSurface. A view not laid out yet has
        /// nothing to draw on and is drawn when it gets a size.
        /// </summary>
        public void InvalidateSurface()
        {
            var info = new SKImageInfo((int)Math.Round(Width), (int)Math.Round(Height));
            if (info.Width <= 0 || info.Height <= 0) return;

            using var surface = SKSurface.Create(info);
            PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs(surface));
        }
    }
}
