/*
 * Entity context base whose Cancel only sets a flag that subclasses read through IsCanceled.
 */
using Catel;
using Torlenex.JTLWawi.Context;

namespace Torlenex.JTLWawi
{
    public abstract class BaseContext : Disposable, IEntityContext
    {
        protected bool IsCanceled { get; private set; }
        public void Cancel()
        {
            IsCanceled = true;
        }
    }
}
