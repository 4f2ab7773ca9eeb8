/*
 * Runs an action between canvas Save and Restore, so its transform and clip changes are undone
 * afterward.
 */
using System;
using SkiaSharp;

namespace Renrador.Extensions
{
    public static class SKCanvasExtensions
    {
        public static void Manipulate(
            this SKCanvas canvas, Action action)
        {
            canvas.Save();
            action();
            canvas.Restore();
        }
    }
}
