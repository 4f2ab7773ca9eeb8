/*
 * Provides an extension returning the float midpoint of an image's width and height.
 */
using SkiaSharp;

namespace Renrador.Extensions
{
    public static class SKImageInfoExtensions
    {
        public static SKPoint GetCenter(this SKImageInfo imageInfo)
        {
            // Float division keeps half pixels, so width 5 gives 2.5, not 2.
            return new SKPoint(imageInfo.Width / 2f, imageInfo.Height / 2f);
        }
    }
}
