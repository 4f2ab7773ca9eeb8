/*
 * Attaches the draw handler to PaintSurface, then a background loop keeps invalidating the canvas
 * so it repaints repeatedly.
 */
using SkiaSharp.Views.UWP;
using System;
using System.Threading.Tasks;

namespace Renrador.Wasm.Extensions
{
    public static class SKXamlCanvasExtensions
    {
        public static void DrawLoop(this SKXamlCanvas canvas, EventHandler<SKPaintSurfaceEventArgs> drawFunction, double delayBetweenLoops)
        {
            canvas.PaintSurface += drawFunction;

            // The loop never exits. The delay is in seconds, so 0.5 asks for about two redraws per
            // second.
            _ = Task.Run(async () =>
            {
                while (true)
                {
                    canvas.Invalidate();
                    await Task.Delay(TimeSpan.FromSeconds(delayBetweenLoops));
                }
            });
        }
    }
}
