using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Services.Search
{
    /// <summary>
    ///     Base class for the search service.
    /// </summary>
    public abstract class BaseSupplierSearchService : BaseSearchService<ILieferant>,
        ISupplierSearchService
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BaseSupplierSearchService" /> class.
        /// </summary>
        protected BaseSupplierSearchService()
        {
        }
    }
}
