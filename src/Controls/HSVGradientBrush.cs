/*
 * Builds a horizontal GDI+ gradient brush whose colours move through hue, saturation and value
 * instead of RGB. CreateHSVBrush turns percentage saturation and value into 0–1 fractions, chooses
 * one colour stop for every three pixels of width, and passes them to CreateInterpolatedColorList.
 * That method normalises the hue range, steps all three components linearly, converts each step to
 * a Color and places it at evenly spaced positions.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GARTARO.C1.Common;
using GARTARO.C1.Common.OpenCore;
using GARTARO.C1.Framework;

namespace GARTARO.C1.UI.Framework.Controls
{
    /// <summary>
    /// Creates a linear gradient brush that represents colors in HSB space from start to end.
    /// The values should all be percentages, because that makes it easy to combine with winform GUI controls.
    /// </summary>
    public static class HSVGradientBrush
    {
        /// <summary>
        /// Hue is passed through unchanged as degrees; only saturation and value are divided by
        /// 100.
        /// </summary>
        public static Brush CreateHSVBrush(
                            RectangleF argBounds,
                            float argStartHue,
                            float argEndHue,
                            float argStartSaturation,
                            float argEndSaturation,
                            float argStartValue,
                            float argEndValue)
        {
            // Example: a width of 100 gives Ceiling(33.3) = 34 colour stops.
            var colorArray = CreateInterpolatedColorList(
                                argStartHue,
                                argEndHue,
                                argStartSaturation / 100f,
                                argEndSaturation / 100f,
                                argStartValue / 100f,
                                argEndValue / 100f,
                                (int)Math.Ceiling(argBounds.Width / 3f));

            // The white start and end colours are replaced by the multi-stop InterpolationColors
            // blend.
            return new LinearGradientBrush(argBounds, Color.White, Color.White, LinearGradientMode.Horizontal)
                {
                    InterpolationColors = colorArray
                };
        }

        public static ColorBlend CreateInterpolatedColorList(
                        float argStartHue,
                        float argEndHue,
                        float argStartSaturation,
                        float argEndSaturation,
                        float argStartValue,
                        float argEndValue,
                        int argSteps)
        {
            // At least two stops are needed for a start and an end, and one stop would make
            // stepCountF zero and the deltas a division by zero.
            if (argSteps < 2)
            {
                argSteps = 2;
            }

            // normalize hue values
            while (argStartHue < 0)
            {
                // Both ends are shifted together so the span is kept: start -30 and end 30 become
                // 330 and 390.
                argStartHue = argStartHue + 360;
                argEndHue = argEndHue + 360;
            }

            // Makes the hue always run upward: start 300 and end 60 become 300 to 420, which
            // passes through 360 instead of running backward.
            while (argEndHue < argStartHue)
            {
                argEndHue = argEndHue + 360;
            }

            // determine start, end and delta of hue, saturation and value

            float stepCountF = argSteps - 1;

            float hueStart = argStartHue;
            float hueEnd = argEndHue;
            float hueDelta = (hueEnd - hueStart) / stepCountF;

            float saturationStart = argStartSaturation;
            float saturationEnd = argEndSaturation;
            float saturationDelta = (saturationEnd - saturationStart) / stepCountF;

            float valueStart = argStartValue;
            float valueEnd = argEndValue;
            float valueDelta = (valueEnd - valueStart) / stepCountF;

            ColorBlend blend = new ColorBlend(argSteps);

            for (var i = 0; i < argSteps; i++)
            {
                // The modulo folds hues past 360 back into range, so 420 becomes 60; after the
                // normalisation above, the hue is never negative.
                float hue = hueStart % 360;
                // Saturation and value are clamped to 0–1 at each step, so out-of-range inputs
                // saturate instead of reaching the conversion.
                float sat = saturationStart.Clamp(0, 1);
                float val = valueStart.Clamp(0, 1);

                var col = new ColorHSV(hue, sat, val);

                // The conversion function is valid only for positive hue values
                var c = MultiColor.FromColorHSV(col, null).ToColor();

                // Set the resulting color.
                blend.Colors[i] = c;

                // Set blend positions
                blend.Positions[i] = i / stepCountF;

                // Calculate next step
                hueStart = hueStart + hueDelta;
                saturationStart = saturationStart + saturationDelta;
                valueStart = valueStart + valueDelta;
            }

            // GDI+ interpolation blends need the first position to be exactly 0 and the last
            // exactly 1.
            blend.Positions[0] = 0.0f;
            blend.Positions[argSteps - 1] = 1.0f;

            return blend;
        }
    }
}
