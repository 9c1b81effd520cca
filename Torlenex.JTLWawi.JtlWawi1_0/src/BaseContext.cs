namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using Catel;
    using Torlenex.JTLWawi.Context;

    /// <summary>Base class for all JTL-Wawi wrappers.</summary>
    internal abstract class BaseContext : Disposable, IEntityContext
    {
        /// <summary>Gets whether the context has been canceled.</summary>
        protected bool IsCanceled
        {
            // Set only through Cancel, and never cleared once set.
            get;
            private set;
        }

        /// <inheritdoc/>
        public void Cancel()
        {
            // Only sets the flag; derived contexts decide what a canceled state means for their
            // work.
            IsCanceled = true;
        }
    }
}
