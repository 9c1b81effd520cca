// Small working replacement for System.Windows.Interactivity (Blend SDK, not served here), written from its callers:
// a behaviour is attached to one dependency object, keeps it as AssociatedObject and gets OnAttached/OnDetaching calls.
namespace System.Windows.Interactivity
{
    /// <summary>Attaches to one object; the base of <see cref="Behavior{T}"/>.</summary>
    public abstract class Behavior : DependencyObject
    {
        private readonly Type _associatedType;
        private DependencyObject _associatedObject;

        protected Behavior(Type associatedType)
        {
            _associatedType = associatedType;
        }

        /// <summary>The object this behaviour is attached to, or null.</summary>
        protected DependencyObject AssociatedObject => _associatedObject;

        /// <summary>Attaches the behaviour to <paramref name="dependencyObject"/>; one object at a time.</summary>
        public void Attach(DependencyObject dependencyObject)
        {
            if (ReferenceEquals(dependencyObject, _associatedObject))
            {
                return;
            }

            if (_associatedObject != null)
            {
                throw new InvalidOperationException("The behavior is already attached to another object.");
            }

            if (dependencyObject != null && !_associatedType.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException($"The behavior can only be attached to {_associatedType.FullName}.");
            }

            _associatedObject = dependencyObject;
            OnAttached();
        }

        /// <summary>Detaches the behaviour from its object.</summary>
        public void Detach()
        {
            OnDetaching();
            _associatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }
    }

    /// <summary>A behaviour for objects of type <typeparamref name="T"/>.</summary>
    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected Behavior() : base(typeof(T))
        {
        }

        /// <summary>The typed object this behaviour is attached to.</summary>
        protected new T AssociatedObject => (T)base.AssociatedObject;
    }
}
