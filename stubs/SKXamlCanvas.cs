// Stand-in for SkiaSharp's Uno canvas, not served here: Invalidate paints at once.
using System;

namespace SkiaSharp.Views.UWP
{
    public record SKPaintSurfaceEventArgs(SKSurface Surface, SKImageInfo Info);

    public class SKXamlCanvas
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;
        public double Width { get; set; }
        public double Height { get; set; }

        public void Invalidate()
        {
            // Unlike the real canvas, the surface size is Width and Height cast to int, with no
            // display scaling.
            var info = new SKImageInfo((int)Width, (int)Height);
            using var surface = SKSurface.Create(info);
            PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs(surface, info));
        }
    }
}
