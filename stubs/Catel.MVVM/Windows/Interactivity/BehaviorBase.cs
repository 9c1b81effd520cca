// Small working replacement for Catel.MVVM's BehaviorBase<T> (Catel is not served here), written from its callers:
// a behaviour attached to one element, told when that element is loaded and unloaded.
using System;
using System.Windows;

namespace Catel.Windows.Interactivity
{
    public abstract class BehaviorBase<T> : DependencyObject where T : FrameworkElement
    {
        /// <summary>The element this behaviour is attached to, or null.</summary>
        protected T AssociatedObject { get; private set; }

        /// <summary>A disabled behaviour stays attached but should not act.</summary>
        public bool IsEnabled { get; set; } = true;

        public void Attach(T element)
        {
            if (AssociatedObject != null)
            {
                throw new InvalidOperationException("The behavior is already attached to another object.");
            }

            AssociatedObject = element;
            element.Loaded += OnLoaded;
            element.Unloaded += OnUnloaded;
            if (element.IsLoaded)
            {
                OnAssociatedObjectLoaded();
            }
        }

        public void Detach()
        {
            if (AssociatedObject == null)
            {
                return;
            }

            AssociatedObject.Loaded -= OnLoaded;
            AssociatedObject.Unloaded -= OnUnloaded;
            AssociatedObject = null;
        }

        private void OnLoaded(object sender, RoutedEventArgs e) => OnAssociatedObjectLoaded();

        private void OnUnloaded(object sender, RoutedEventArgs e) => OnAssociatedObjectUnloaded();

        protected virtual void OnAssociatedObjectLoaded()
        {
        }

        protected virtual void OnAssociatedObjectUnloaded()
        {
        }
    }
}
