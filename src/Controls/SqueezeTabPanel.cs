/*
 * Tab panel that lays its children out in one row and squeezes the widest ones when they don't
 * fit. Measuring first sizes each child at the full available size, then takes one unit at a time
 * from whichever child is currently widest until the total fits. Each child is then measured again
 * at its reduced width. Arranging places children left to right at their desired sizes.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace GARTARO.C1.UI.Framework.Controls
{
    public class SqueezeTabPanel : TabPanelEx
    {
        protected override Size MeasureOverride(Size argAvailableSize)
        {
            List<double> element_width;
            double max_row_height;
            double total_width =
                        CalculateTotalWidthOfElements(
                                        argAvailableSize,
                                        out element_width,
                                        out max_row_height);

            // Example: widths 80, 60 and 50 in 180 available total 190, so ten single-unit cuts
            // all fall on the first child, giving 70, 60 and 50. The i bound caps the number of
            // cuts at the available width.
            for (var i = 0;
                    ((total_width - argAvailableSize.Width) > 0) &&
                    (i < argAvailableSize.Width);
                    total_width--, i++)
            {
                // When several children are tied for widest, IndexOf picks the first one.
                int index = element_width.IndexOf(element_width.Max());
                element_width[index]--;
            }

            UIElementCollection children = Children;

            for (var i = 0; i < children.Count; ++i)
            {
                // Measuring again at the squeezed width updates each child's DesiredSize, which
                // ArrangeOverride then uses.
                children[i].Measure(new Size(element_width[i], argAvailableSize.Height));
            }

            // total_width was reduced along with the cuts, so this reports the squeezed row width,
            // or more if the cut cap was reached.
            return new Size(total_width, max_row_height);
        }

        protected override Size ArrangeOverride(Size argArrangeSize)
        {
            var pos = new Point();

            // fill up the positions
            foreach (UIElement element in Children)
            {
                // Children are placed at their desired height and width; the arrange size is only
                // returned, not used to size them.
                element.Arrange(new Rect(pos, element.DesiredSize));
                pos.X += element.DesiredSize.Width;
            }

            return argArrangeSize;
        }

        /// <summary>
        /// Measures every child at the given size and returns the summed width, handing back each
        /// child's width in order and the tallest height.
        /// </summary>
        private double CalculateTotalWidthOfElements(
                        Size argAvailableSize,
                        out List<double> argElementWidth,
                        out double argMaxRowHeight)
        {
            argMaxRowHeight = 0;
            double total_width = 0;

            argElementWidth = new List<double>();

            foreach (UIElement element in Children)
            {
                element.Measure(argAvailableSize);

                Size size = element.DesiredSize;

                argMaxRowHeight = System.Math.Max(argMaxRowHeight, size.Height);
                argElementWidth.Add(size.Width);

                total_width = total_width + size.Width;
            }

            return total_width;
        }
    }
}
