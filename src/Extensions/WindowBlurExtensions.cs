/*
 * Turns the blur-behind effect of a window on or off through the native
 * SetWindowCompositionAttribute call in user32. The accent policy is copied into unmanaged memory,
 * and its pointer and size are wrapped in the attribute data struct. That memory is freed right
 * after the call returns.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace GARTARO.C1.UI.Framework.Extensions
{
  public static partial class WindowBlurExtensions
  {
    [LibraryImport("user32.dll")]
    internal static partial int SetWindowCompositionAttribute(IntPtr argWindowHandle, ref WindowCompositionAttributeData argWindowCompositionData);

    public static void IsBlurEnabled(this Window argWindow, bool argEnable)
    {
      // Handle is IntPtr.Zero until the window's HWND exists, so call this only after the window
      // has been shown or its source initialized.
      var windowHelper = new WindowInteropHelper(argWindow);

      var accent = new AccentPolicy
      {
        AccentState = argEnable ? AccentState.ACCENT_ENABLE_BLURBEHIND : AccentState.ACCENT_DISABLED
      };

      var accentStructSize = Marshal.SizeOf(accent);
      var accentPtr = Marshal.AllocHGlobal(accentStructSize);
      Marshal.StructureToPtr(accent, accentPtr, false);

      var data = new WindowCompositionAttributeData
      {
        Attribute = WindowCompositionAttribute.WCA_ACCENT_POLICY,
        SizeOfData = accentStructSize,
        Data = accentPtr
      };

      SetWindowCompositionAttribute(windowHelper.Handle, ref data);

      Marshal.FreeHGlobal(accentPtr);
    }

    /// <summary>
    /// These numbers are passed as they are to the native call, so renumbering them changes what is
    /// sent.
    /// </summary>
    internal enum AccentState
    {
      ACCENT_DISABLED = 0,
      ACCENT_ENABLE_GRADIENT = 1,
      ACCENT_ENABLE_TRANSPARENTGRADIENT = 2,
      ACCENT_ENABLE_BLURBEHIND = 3,
      ACCENT_INVALID_STATE = 4
    }

    internal enum WindowCompositionAttribute
    {
      WCA_ACCENT_POLICY = 19
    }

    /// <summary>
    /// Fields are marshalled in declaration order, so their order and types must stay as they are
    /// to match the native layout.
    /// </summary>
    internal struct AccentPolicy
    {
      public AccentState AccentState;
      public int AccentFlags;
      public int GradientColor;
      public int AnimationId;
    }

    internal struct WindowCompositionAttributeData
    {
      public WindowCompositionAttribute Attribute;
      public IntPtr Data;
      public int SizeOfData;
    }
  }
}
