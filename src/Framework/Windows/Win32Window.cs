/*
 * user32 declarations for reading a window's screen rectangle and for changing its z-order,
 * position and size, with the special insert-after handles and a flag used with SetWindowPos.
 */
using System;
using System.Runtime.InteropServices;

namespace GARTARO.C1.Framework.Windows
{
    public static partial class Win32Window
    {
        /// <summary>
        /// Passed as the insert-after handle, −1 puts the window above all non-topmost windows. −2
        /// puts it above non-topmost windows but below topmost ones.
        /// </summary>
        public static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);

        public static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);

        /// <summary>
        /// Stops SetWindowPos from activating the window it moves.
        /// </summary>
        public const uint SWP_NOACTIVATE = 0x0010;

        /// <summary>
        /// Returns false when the call fails. The rectangle is in screen coordinates.
        /// </summary>
        [LibraryImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static partial bool GetWindowRect(IntPtr argWindowHandle, out WindowRectangle argRectangle);

        [LibraryImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static partial bool SetWindowPos(IntPtr argWindowHandle, IntPtr argInsertAfter, int argX, int argY, int argWidth, int argHeight, uint argFlags);

        /// <summary>
        /// The native RECT: its fields are marshalled in this order.
        /// </summary>
        public struct WindowRectangle
        {
            /// <summary>
            /// Right and Bottom are exclusive edges, so width is Right − Left.
            /// </summary>
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
    }
}
