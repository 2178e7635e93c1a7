/*
 * Stretches GridView columns marked StretchToFill so that together they fill the parent's visible
 * width, with each column held at or above its MinWidth. The constructor turns off horizontal
 * scrolling on the parent and recomputes on Loaded, SizeChanged, column collection changes and
 * column ActualWidth changes; the first recompute also looks for the parent's ScrollViewer and
 * hooks its ScrollChanged. ResizeStretchedColumns blocks re-entry, because the width writes it
 * causes raise those same events. ResizeColumns then raises fixed columns to their minimums,
 * shares the leftover space among stretching columns, and afterwards shrinks columns to remove any
 * overflow.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GARTARO.C1.Framework.Collections;
using GARTARO.C1.UI.Framework.Utilities;
using GARTARO.ResharperAnnotations;

namespace GARTARO.C1.UI.Framework.Controls
{
    public class ColumnStretcher
    {
        /// <summary>
        /// Default false; a column set to true takes an equal share of the width left over by the
        /// other columns.
        /// </summary>
        [NotNull]
        public static readonly DependencyProperty StretchToFillProperty =
            DependencyProperty.RegisterAttached(
                            "StretchToFill",
                            typeof(bool),
                            typeof(ColumnStretcher),
                            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Default 0; it is the floor for stretching columns and for fixed-width columns alike.
        /// </summary>
        [NotNull]
        public static readonly DependencyProperty MinWidthProperty =
            DependencyProperty.RegisterAttached(
                            "MinWidth",
                            typeof(double),
                            typeof(ColumnStretcher),
                            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.Inherits));

        [NotNull]
        private readonly FrameworkElement m_parent;

        /// <summary>
        /// Called on every recompute rather than once, so a column collection set or replaced later
        /// is picked up; it may return null.
        /// </summary>
        [NotNull]
        private readonly System.Func<GridViewColumnCollection> m_getColumns;

        /// <summary>
        /// Built to watch ActualWidth on the columns of whichever collection is assigned to
        /// CollectionToMonitor; both of its events lead to a recompute.
        /// </summary>
        [NotNull]
        private readonly CollectionItemPropertyChangedMonitor<GridViewColumnCollection, GridViewColumn> m_columnWidthChangeMonitor =
            new CollectionItemPropertyChangedMonitor<GridViewColumnCollection, GridViewColumn>("ActualWidth");

        /// <summary>
        /// Looked up lazily, because the ScrollViewer only exists after the template is applied;
        /// while it is null, each recompute searches again.
        /// </summary>
        [CanBeNull]
        private ScrollViewer m_scroll;

        /// <summary>
        /// True only while a recompute is running, so nested triggers return at once.
        /// </summary>
        private bool m_isAlreadyCalculatingWidths;

        public static void SetStretchToFill(DependencyObject argElement, bool value)
        {
            argElement.SetValue(StretchToFillProperty, value);
        }

        public static bool GetStretchToFill(DependencyObject argElement)
        {
            return (bool)argElement.GetValue(StretchToFillProperty);
        }

        public static void SetMinWidth(DependencyObject argElement, double value)
        {
            argElement.SetValue(MinWidthProperty, value);
        }

        public static double GetMinWidth(DependencyObject argElement)
        {
            return (double) argElement.GetValue(MinWidthProperty);
        }

        public ColumnStretcher([NotNull] FrameworkElement argParent, [NotNull] System.Func<GridViewColumnCollection> argGetColumns)
        {
            m_parent = argParent;
            m_getColumns = argGetColumns;

            // With horizontal scrolling off, the columns have to fit the visible width instead of
            // growing past it.
            m_parent.SetValue(
                            ScrollViewer.HorizontalScrollBarVisibilityProperty,
                            ScrollBarVisibility.Disabled);

            m_parent.Loaded += (o, e) =>
                {
                    ResizeStretchedColumns();
                };

            m_parent.SizeChanged += (o, e) =>
                {
                    ResizeStretchedColumns();
                };

            m_columnWidthChangeMonitor.CollectionChanged += (o, e) =>
                {
                    ResizeStretchedColumns();
                };

            m_columnWidthChangeMonitor.ItemPropertyChangedEvent += (o, e) =>
                {
                    ResizeStretchedColumns();
                };
        }

        private void ResizeStretchedColumns()
        {
            // Setting column widths below can raise ActualWidth and scroll events back into this
            // method; this check drops those nested calls.
            if (m_isAlreadyCalculatingWidths)
            {
                return;
            }

            m_isAlreadyCalculatingWidths = true;

            // After the ScrollViewer is found, the search stops and ScrollChanged is subscribed
            // exactly once.
            if (m_scroll == null)
            {
                m_scroll = m_parent.FindVisualChildrenOfType<ScrollViewer>().FirstOrDefault();
                if (m_scroll != null)
                {
                    m_scroll.ScrollChanged += (o, e) =>
                        {
                            ResizeStretchedColumns();
                        };
                }
            }

            try
            {
                GridViewColumnCollection columns = m_getColumns();
                // For example, a ListView whose View is not a GridView gives null; the finally
                // block still clears the flag.
                if (columns == null)
                {
                    return;
                }

                // Assigned on every pass so the monitor follows a collection that was swapped out.
                m_columnWidthChangeMonitor.CollectionToMonitor = columns;

                // The viewport width leaves out a visible vertical scrollbar; without a
                // ScrollViewer, the parent's ActualWidth is used.
                ResizeColumns(m_scroll?.ViewportWidth ?? m_parent.ActualWidth, columns);
            }
            finally
            {
                m_isAlreadyCalculatingWidths = false;
            }
        }

        private static bool ShouldColumnStretch(GridViewColumn argColumn)
        {
            return GetStretchToFill(argColumn);
        }

        /// <summary>
        /// Public and static, so it can also be called directly with any width and column set;
        /// widths are changed in place.
        /// </summary>
        public static void ResizeColumns(double argAvailableSpace, [NotNull] [ItemNotNull] IEnumerable<GridViewColumn> argColumns)
        {
            List<GridViewColumn> stretchingColumns =
                        argColumns.Where(ShouldColumnStretch).ToList();

            List<GridViewColumn> non_stretching_columns =
                        argColumns.Where(c => !ShouldColumnStretch(c)).ToList();

            // skip if the column widths haven't been calculated yet
            // This happens during load for some reason
            if (non_stretching_columns.Where(
                            c => (c.ActualWidth == 0 && (double.IsNaN(c.Width) || c.Width > 0))).Any())
            {
                // Nothing is changed on this pass; a later ActualWidth change on a column triggers
                // another one.
                return;
            }

            // Math.Max returns NaN when Width is NaN, so auto-width columns stay auto and only
            // explicit widths are raised to their minimum.
            non_stretching_columns.ForEach(c =>
                {
                    c.Width = System.Math.Max(GetMinWidth(c), c.Width);
                });

            if (!stretchingColumns.Any())
            {
                return;
            }

            double columnWidthPerStretchingColumn = 0;
            GridViewColumn[] too_narrow_for_stretching;

            // Example: with 300 available, fixed columns summing to 100 and three stretching
            // columns with minimums 50, 90 and 40, the share is 200/3 ≈ 66.7. The 90 column is
            // fixed at 90 and counted as non-stretching, and the next pass shares the remaining
            // 110 as 55 each, which fits both minimums. Each pass either moves at least one column
            // or ends the loop.
            do
            {
                // This calculates the space left for the stretching columns.
                // Note that the width of the non stretching columns may in fact
                // be larger than the available width.
                double available_space_for_stretching_columns =
                        argAvailableSpace - non_stretching_columns.Sum(c => c.ActualWidth);

                columnWidthPerStretchingColumn =
                        available_space_for_stretching_columns / stretchingColumns.Count;

                too_narrow_for_stretching =
                        stretchingColumns.Where(c => GetMinWidth(c) > columnWidthPerStretchingColumn).ToArray();

                foreach (GridViewColumn column in too_narrow_for_stretching)
                {
                    column.Width = GetMinWidth(column);
                    stretchingColumns.Remove(column);
                    non_stretching_columns.Add(column);
                }
            }
            while (too_narrow_for_stretching.Any());

            // When fixed columns already exceed the available space, the share would be negative;
            // it is clamped to 0.
            columnWidthPerStretchingColumn = System.Math.Max(0, columnWidthPerStretchingColumn);

            foreach (GridViewColumn columnToStretch in stretchingColumns)
            {
                columnToStretch.Width = columnWidthPerStretchingColumn;
            }

            // Overflow is measured from rendered ActualWidth across all columns, so it can stay
            // positive even after the widths above were set.
            double overflow = argColumns.Sum(c => c.ActualWidth) - argAvailableSpace;

            // Columns are shrunk in collection order, each down to no less than its MinWidth,
            // until the overflow is used up. For example, an overflow of 30 against a first column
            // of 100 with minimum 80 takes 20 there and leaves 10 for the next column.
            foreach (GridViewColumn column in argColumns)
            {
                if (overflow <= 0)
                {
                    return;
                }

                // Auto-width (NaN) columns have no explicit width to reduce and are skipped.
                if (!double.IsNaN(column.Width))
                {
                    double adjust = System.Math.Min(overflow, (column.Width - GetMinWidth(column)));
                    column.Width = column.Width - adjust;
                    overflow -= adjust;
                }
            }
        }
    }
}
