/*
 * Stand-in for Behavior<T> of Microsoft's package Microsoft.Xaml.Behaviors.Wpf, which the package
 * registry here does not serve. It holds only what GridViewColumnWidthBehavior uses: the object it
 * is attached to, the hook called on attaching, and Attach, which sets the one and calls the other.
 */
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public abstract class Behavior<T> where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        public void Attach(DependencyObject argDependencyObject)
        {
            AssociatedObject = (T)argDependencyObject;
            OnAttached();
        }

        protected virtual void OnAttached()
        {
        }
    }
}
