/*
 * Popup with a Topmost property that is applied to the popup's native window. It is applied
 * whenever Topmost changes and whenever the popup opens, by calling SetWindowPos with the topmost
 * or non-topmost z-order while keeping the window's current position and size.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using GARTARO.C1.Framework.Windows;

namespace GARTARO.C1.UI.Framework.Controls
{
    public class PopupWithTopmostProperty : Popup
    {
        /// <summary>
        /// Reuses Window's Topmost property with a default of false and a callback that reapplies
        /// it.
        /// </summary>
        public static DependencyProperty TopmostProperty =
            Window.TopmostProperty.AddOwner(typeof(PopupWithTopmostProperty),
                            new FrameworkPropertyMetadata(false, OnTopmostChanged));
        public bool Topmost
        {
            get { return (bool) GetValue(TopmostProperty); }
            set { SetValue(TopmostProperty, value); }
        }

        private static void OnTopmostChanged(DependencyObject argObject, DependencyPropertyChangedEventArgs argEventArgs)
        {
            (argObject as PopupWithTopmostProperty).UpdateWindow();
        }

        protected override void OnOpened(EventArgs argEventArgs)
        {
            base.OnOpened(argEventArgs);
            UpdateWindow();
        }

        private void UpdateWindow()
        {
            // A native window exists only once the child is shown inside an HwndSource; before
            // that nothing is done, and OnOpened applies the value later.
            HwndSource source = Child != null ? PresentationSource.FromVisual(Child) as HwndSource : null;
            if (source == null)
            {
                return;
            }

            nint hWnd = source.Handle;

            Win32Window.WindowRectangle rect;
            // The current rectangle is read first so that position and size are passed back
            // unchanged and only the z-order changes. SWP_NOACTIVATE keeps the popup from taking
            // activation. If the read fails, nothing is changed.
            if (Win32Window.GetWindowRect(hWnd, out rect))
            {
                Win32Window.SetWindowPos(
                                hWnd,
                                Topmost ? Win32Window.HWND_TOPMOST : Win32Window.HWND_NOTOPMOST,
                                rect.Left,
                                rect.Top,
                                rect.Right - rect.Left,
                                rect.Bottom - rect.Top,
                                Win32Window.SWP_NOACTIVATE);
            }
        }
    }
}
