using SkiaSharp;

namespace Renrador.Extensions
{
    public static class SKImageInfoExtensions
    {
        public static SKPoint GetCenter(this SKImageInfo imageInfo)
        {
            // Integer division truncates before the float conversion, so width 5 gives 2, not 2.5.
            return new SKPoint(imageInfo.Width / 2, imageInfo.Height / 2);
        }
    }
}
