/*
 * Draws a teal square rotated 30 degrees about the center of a 200-by-200 canvas, writes that
 * first frame to frame.png and exits.
 */
#:project Renrador.Extensions
#:project Renrador.Wasm.Extensions
using Renrador.Extensions;
using Renrador.Wasm.Extensions;
using SkiaSharp;
using SkiaSharp.Views.UWP;

new SKXamlCanvas { Width = 200, Height = 200 }.DrawLoop((sender, e) =>
{
    var canvas = e.Surface.Canvas;
    var center = e.Info.GetCenter();
    using var paint = new SKPaint { Color = SKColors.Teal };
    canvas.Manipulate(() =>
    {
        canvas.RotateDegrees(30, center.X, center.Y);
        canvas.DrawRect(center.X - 50, center.Y - 50, 100, 100, paint);
    });
    using var png = e.Surface.Snapshot().Encode();
    File.WriteAllBytes("frame.png", png.ToArray());
    Environment.Exit(0);
}, 0.016);
// Blocks the main thread forever, so the Exit call in the draw callback is what ends the process.
Thread.Sleep(Timeout.Infinite);
