// Small working replacement for System.Windows.Interactivity (Blend SDK, not served here), written from its callers:
// a behaviour for one dependency object (AssociatedObject) with its OnAttached step.
namespace System.Windows.Interactivity
{
    /// <summary>Attaches to one object; the base of <see cref="Behavior{T}"/>.</summary>
    public abstract class Behavior : DependencyObject
    {
        /// <summary>The object this behaviour is attached to, or null.</summary>
        protected DependencyObject AssociatedObject { get; }

        protected virtual void OnAttached()
        {
        }
    }

    /// <summary>A behaviour for objects of type <typeparamref name="T"/>.</summary>
    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        /// <summary>The typed object this behaviour is attached to.</summary>
        protected new T AssociatedObject => (T)base.AssociatedObject;
    }
}
