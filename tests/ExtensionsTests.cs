/*
 * xUnit tests for the canvas extensions: Manipulate's save and restore, GetCenter's halving of
 * sizes and DrawLoop's repeated redraws.
 */
#:package xunit.v3@3.2.2
#:project ../Renrador.Extensions
#:project ../Renrador.Wasm.Extensions
using Renrador.Extensions;
using Renrador.Wasm.Extensions;
using SkiaSharp;
using SkiaSharp.Views.UWP;
using Xunit;

namespace Renrador.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void ManipulateRunsActionInSavedStateAndRestores()
        {
            using var canvas = new SKCanvas(new SKBitmap(1, 1));
            var inside = 0;
            canvas.Manipulate(() => inside = canvas.SaveCount);
            // Inside the action one extra save is active (count 2), and afterwards the count is
            // back to the base of 1.
            Assert.Equal((2, 1), (inside, canvas.SaveCount));
        }

        [Fact]
        public void GetCenterKeepsHalfOfOddSize()
        {
            // Width 5 halves to 2.5 with no rounding, and height 4 halves to 2.
            Assert.Equal(new SKPoint(2.5f, 2), new SKImageInfo(5, 4).GetCenter());
        }

        [Fact]
        public void DrawLoopRedrawsAgainAndAgain()
        {
            var frames = 0;
            new SKXamlCanvas { Width = 2, Height = 2 }.DrawLoop((sender, e) => frames++, 0.01);
            Thread.Sleep(1000);
            // Only three frames are required within the one-second sleep, which leaves slack for
            // slow timers.
            Assert.True(frames >= 3);
        }
    }
}
