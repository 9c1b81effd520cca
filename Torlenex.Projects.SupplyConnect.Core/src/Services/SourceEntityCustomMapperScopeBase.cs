/*
 * Abstract disposable scope base. Derived classes decide how entity defaults are set through a
 * builder callback, and which configuration view model, if any, the scope shows.
 */
using System.Threading.Tasks;
using JetBrains.Annotations;
using Catel;
using Catel.MVVM;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public abstract class SourceEntityCustomMapperScopeBase : Disposable, ISourceEntityCustomMapperScope
    {
        /// <inheritdoc />
        public abstract Task ConfigureDefaultsAsync<TEntityType>([NotNull] System.Action<IDefaultEntityConfigBuilder<TEntityType>> builder)
            where TEntityType : class;

        /// <inheritdoc />
        [CanBeNull]
        public abstract IViewModel CreateConfigurationViewModel();
    }
}
