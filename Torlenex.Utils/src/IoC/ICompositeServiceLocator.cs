/*
 * Catel service locator that is also lockable and disposable, with one more method returning an
 * IDisposable.
 */
using System;
using Catel;
using Catel.IoC;

namespace Torlenex.Utils.IoC
{
    public interface ICompositeServiceLocator : IServiceLocator, ILockable, IDisposable
    {
        #region Methods

        IDisposable  SecureMainServiceLocator();

        #endregion Methods
    }
}
