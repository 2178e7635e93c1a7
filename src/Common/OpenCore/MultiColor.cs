/*
 * Converts an HSV colour into an RGB System.Drawing.Color held in a MultiColor, which ToColor
 * returns. FromColorHSV takes chroma (value × saturation), picks one of six 60-degree hue sectors
 * to place the largest and second-largest channels, then adds the smallest channel to all three.
 * For example, hue 240 with full saturation and value gives chroma 1 and sector 4; the
 * second-largest channel is 0, so the result is (0, 0, 255).
 */
using System;
using System.Drawing;

namespace GARTARO.C1.Common.OpenCore
{
    public class MultiColor
    {
        private Color m_color;

        /// <summary>
        /// Converts argColor to RGB and writes it into argTarget, or, where argTarget is null, into a
        /// new MultiColor, so that no existing one is changed.
        /// </summary>
        public static MultiColor FromColorHSV(ColorHSV argColor, MultiColor argTarget)
        {
            float chroma = argColor.Value * argColor.Saturation;
            float sector = argColor.Hue / 60f;
            // For hue 30, the sector is 0.5, and |0.5 % 2 − 1| = 0.5, so this channel is half the
            // chroma.
            float secondLargest = chroma * (1 - Math.Abs(sector % 2 - 1));
            float red = 0;
            float green = 0;
            float blue = 0;

            // The cast truncates the sector. Sector 5 falls into default, as does hue 360: its
            // sector is 6, and its second-largest channel is 0, so it gives pure red like hue 0.
            switch ((int)sector)
            {
                case 0:
                    red = chroma;
                    green = secondLargest;
                    break;
                case 1:
                    red = secondLargest;
                    green = chroma;
                    break;
                case 2:
                    green = chroma;
                    blue = secondLargest;
                    break;
                case 3:
                    green = secondLargest;
                    blue = chroma;
                    break;
                case 4:
                    red = secondLargest;
                    blue = chroma;
                    break;
                default:
                    red = chroma;
                    blue = secondLargest;
                    break;
            }

            float smallest = argColor.Value - chroma;
            // A non-null argTarget is overwritten and returned, so the caller gets the same
            // instance back.
            MultiColor result = argTarget ?? new MultiColor();
            result.m_color = Color.FromArgb(ToByte(red + smallest), ToByte(green + smallest), ToByte(blue + smallest));
            return result;
        }

        public Color ToColor()
        {
            return m_color;
        }

        private static int ToByte(float argFraction)
        {
            // Math.Round rounds a midpoint to the even neighbour, so 0.5 × 255 = 127.5 gives 128.
            // Fractions outside 0..1 give values that Color.FromArgb rejects with an
            // ArgumentException.
            return (int)Math.Round(argFraction * 255);
        }
    }
}
