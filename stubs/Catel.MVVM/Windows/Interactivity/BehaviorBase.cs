// Small working replacement for Catel.MVVM's BehaviorBase<T> (Catel is not served here), written from its callers:
// a behaviour for one element (AssociatedObject) with its loaded and unloaded steps.
using System.Windows;

namespace Catel.Windows.Interactivity
{
    public abstract class BehaviorBase<T> : DependencyObject where T : FrameworkElement
    {
        /// <summary>The element this behaviour is attached to, or null.</summary>
        protected T AssociatedObject { get; }

        /// <summary>A disabled behaviour stays attached but should not act.</summary>
        public bool IsEnabled { get; set; } = true;

        protected virtual void OnAssociatedObjectLoaded()
        {
        }

        protected virtual void OnAssociatedObjectUnloaded()
        {
        }
    }
}
