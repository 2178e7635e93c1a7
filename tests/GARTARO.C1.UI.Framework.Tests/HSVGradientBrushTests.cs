/*
 * Checks HSVGradientBrush.CreateInterpolatedColorList against known colours: three steps from hue
 * 0 to 240 at full saturation and value give red, green and blue at positions 0, 0.5 and 1.
 */
using System.Drawing;
using GARTARO.C1.UI.Framework.Controls;
using Xunit;

namespace GARTARO.C1.UI.Framework.Tests
{
    public class HSVGradientBrushTests
    {
        [Fact]
        public void CreateInterpolatedColorListGivesTheHsvColours()
        {
            var blend = HSVGradientBrush.CreateInterpolatedColorList(0, 240, 1, 1, 1, 1, 3);
            Assert.Equal(new[] { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255) }, blend.Colors);
            Assert.Equal(new[] { 0f, 0.5f, 1f }, blend.Positions);

            // From 300 through 360 to 60: magenta, red, yellow.
            var wrapped = HSVGradientBrush.CreateInterpolatedColorList(300, 60, 1, 1, 1, 1, 3);
            // Going from 300 to 60 passes through 360 rather than back down through 180, so the
            // middle colour is red, not cyan.
            Assert.Equal(new[] { Color.FromArgb(255, 0, 255), Color.FromArgb(255, 0, 0), Color.FromArgb(255, 255, 0) }, wrapped.Colors);

            var tooFewSteps = HSVGradientBrush.CreateInterpolatedColorList(0, 0, 1, 1, 1, 1, 1);
            // A step count of 1 still yields two colours.
            Assert.Equal(2, tooFewSteps.Colors.Length);

            var grey = HSVGradientBrush.CreateInterpolatedColorList(120, 120, 0, 0, 0.5f, 0.5f, 2);
            // Zero saturation at value 0.5 yields grey, with 0.5 × 255 = 127.5 expected as 128.
            Assert.Equal(Color.FromArgb(128, 128, 128), grey.Colors[0]);
        }
    }
}
