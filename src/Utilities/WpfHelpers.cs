/*
 * Static helpers that search WPF element trees: depth-first downward searches over the visual or
 * logical tree, upward walks over parent chains, and an ancestor test. Downward searches run in
 * pre-order. Each child is tested before its own children, so a parent comes before its
 * descendants, and its descendants come before later siblings. Most methods are iterators, so
 * nothing is walked until the result is enumerated, and a null start gives an empty sequence. No
 * method keeps state between calls.
 */
using System.Collections.Generic;

using GARTARO.ResharperAnnotations;

namespace GARTARO.C1.UI.Framework.Utilities
{
  using System.Windows;
  using System.Windows.Media;

  public static class WpfHelpers
  {
    /// <summary>
    /// Returns the first match in pre-order by testing a child before recursing into it, or null
    /// when no descendant matches. The start element itself is never tested.
    /// </summary>
    public static T GetVisualChild<T>([NotNull] DependencyObject argVisual) where T : DependencyObject
    {
      for (var i = 0; i < VisualTreeHelper.GetChildrenCount(argVisual); i++)
      {
        var child = VisualTreeHelper.GetChild(argVisual, i);
        var castChild = child as T ?? GetVisualChild<T>(child);
        if (castChild != null)
          return castChild;
      }

      return default;
    }

    /// <summary>
    /// LogicalTreeHelper.GetChildren can return items that are not DependencyObjects, such as
    /// strings; those are still matched against T but are not descended into.
    /// </summary>
    public static IEnumerable<T> FindLogicalChildrenOfType<T>(DependencyObject argObj) where T : DependencyObject
    {
      if (argObj == null) yield break;

      foreach (var child in LogicalTreeHelper.GetChildren(argObj))
      {
        if (child is T castChild)
          yield return castChild;

        if (child is DependencyObject depChild)
        {
          foreach (var subChild in FindLogicalChildrenOfType<T>(depChild))
            yield return subChild;
        }
      }
    }


    public static IEnumerable<T> FindVisualChildrenOfType<T>(this DependencyObject argObj) where T : DependencyObject
    {
      if (argObj == null)
        yield break;

      for (var i = 0; i < VisualTreeHelper.GetChildrenCount(argObj); i++)
      {
        var child = VisualTreeHelper.GetChild(argObj, i);

        if (child is T castedChild)
          yield return castedChild;

        if (child is DependencyObject depChild)
        {
          foreach (var subChild in FindVisualChildrenOfType<T>(depChild))
            yield return subChild;
        }
      }
    }

    /// <summary>
    /// Climbs from argObj to the top of the visual tree and carries the last Visual seen along the
    /// way. A parent that is not a Visual leaves the carried value unchanged, and a null argVisual
    /// is returned as given.
    /// </summary>
    public static Visual FindVisualRoot(Visual argVisual, DependencyObject argObj)
    {
      if (argVisual == null)
        return argVisual;

      var parent = VisualTreeHelper.GetParent(argObj);
      if (parent == null)
        return argVisual;

      return FindVisualRoot((parent as Visual) ?? argVisual, parent);
    }

    /// <summary>
    /// True when argAncestor is argChild itself or any of its visual parents. The recursion ends at
    /// the root, where GetParent returns null.
    /// </summary>
    public static bool IsVisualAncestor(DependencyObject argChild, DependencyObject argAncestor)
    {
      if (argChild == null || argAncestor == null)
        return false;

      if (argChild == argAncestor)
        return true;

      return IsVisualAncestor(VisualTreeHelper.GetParent(argChild), argAncestor);
    }


    public static IEnumerable<T> FindVisualParentOfType<T>(DependencyObject argObj) where T : DependencyObject
    {
      if (argObj == null)
        yield break;

      var parent = VisualTreeHelper.GetParent(argObj);
      while (parent != null)
      {
        if (parent is T castedParent)
          yield return castedParent;

        parent = VisualTreeHelper.GetParent(parent);
      }
    }

    /// <summary>
    /// Same walk as FindVisualParentOfType but with no constraint on T, so T may be an interface. A
    /// FrameworkElement argument binds to the more specific overload below instead.
    /// </summary>
    public static IEnumerable<T> FindParentOfType<T>(DependencyObject argObj)
    {
      if (argObj == null)
        yield break;

      var parent = VisualTreeHelper.GetParent(argObj);
      while (parent != null)
      {
        if (parent is T castedParent)
          yield return castedParent;

        parent = VisualTreeHelper.GetParent(parent);
      }
    }

    public static IEnumerable<T> FindParentOfType<T>(FrameworkElement argObj)
    {
      if (argObj == null)
        yield break;

      var parent = argObj.Parent ?? VisualTreeHelper.GetParent(argObj);
      while (parent != null)
      {
        if (parent is T castedParent)
          yield return castedParent;

        // Prefers the FrameworkElement or FrameworkContentElement logical parent and uses the
        // visual parent only when neither gives one.
        parent = (parent as FrameworkElement)?.Parent ?? (parent as FrameworkContentElement)?.Parent ?? VisualTreeHelper.GetParent(parent);
      }
    }
  }
}
