/*
 * Keeps a GridView column's width inside a minimum and maximum range. On attach it listens for
 * changes to the column's Width through a property descriptor. Each change writes the width back
 * through the clamper; when Width is NaN (auto), the rendered ActualWidth is used instead.
 * MinWidth and MaxWidth rebuild the clamper and quietly ignore values that would put the minimum
 * above the maximum.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;
using GARTARO.C1.Framework;

namespace GARTARO.C1.UI.Framework.Behaviors.GridView
{
    public class GridViewColumnWidthBehavior : Behavior<GridViewColumn>
    {
        public double MinWidth
        {
            get { return m_widthClamper.Minimum; }
            set
            {
                // Negative values and values above the current maximum are dropped without error,
                // so Minimum never exceeds Maximum.
                if (value < 0 || value > m_widthClamper.Maximum)
                {
                    return;
                }

                m_widthClamper = new Clamper<double>(value, m_widthClamper.Maximum);
            }
        }

        public double MaxWidth
        {
            get { return m_widthClamper.Maximum; }
            set
            {
                // A value below the current minimum is ignored, so the range stays ordered.
                if (value > double.PositiveInfinity || value < m_widthClamper.Minimum)
                {
                    return;
                }

                m_widthClamper = new Clamper<double>(m_widthClamper.Minimum, value);
            }
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            DependencyPropertyDescriptor
                        .FromProperty(GridViewColumn.WidthProperty, typeof(GridViewColumn))?
                        .AddValueChanged(AssociatedObject, OnWidthChanged);
        }

        private void OnWidthChanged(object argSender, EventArgs argEventArgs)
        {
            if (!(argSender is GridViewColumn column))
            {
                return;
            }

            // Example: with an auto column showing 40 wide and a minimum of 50, Width becomes 50,
            // which also turns the column from auto into a fixed width.
            column.Width = m_widthClamper.Clamp(double.IsNaN(column.Width) ? column.ActualWidth : column.Width);
        }

        /// <summary>
        /// Starts at 0 to infinity, so widths are left alone until MinWidth or MaxWidth is set.
        /// </summary>
        private Clamper<double> m_widthClamper = new Clamper<double>(0, double.PositiveInfinity);
    }
}
