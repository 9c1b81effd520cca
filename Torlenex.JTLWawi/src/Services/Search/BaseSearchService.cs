using System.Threading.Tasks;
using Catel.Services;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.Services.Search
{
    /// <summary>
    ///     Base class for the search service.
    /// </summary>
    public abstract class BaseSearchService<TEntity> : DisposableServiceBase, ISearchService<TEntity>
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BaseSearchService{TEntity}" /> class.
        /// </summary>
        protected BaseSearchService()
        {
        }

        /// <summary>
        ///     Gets or sets the selected entity.
        /// </summary>
        /// <value>The selected entity.</value>
        public abstract TEntity SelectedEntity { get; set; }

        /// <summary>
        ///     Gets or sets the tenant for the service
        /// </summary>
        /// <value>The current <see cref="IMandant" />.</value>
        public virtual IMandant Tenant { get; set; }

        /// <summary>
        ///     Method to invoke when the service needs to determine something.
        /// </summary>
        /// <returns>Task indicating that the service has been determined or not, wether the user has cancelled or not.</returns>
        public abstract Task<bool> DetermineAsync();
    }
}
