using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Services.Search
{
    /// <summary>
    ///     Base class for the search service.
    /// </summary>
    public abstract class BaseProductSearchService : BaseSearchService<IArtikel>,
        IProductSearchService
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BaseProductSearchService" /> class.
        /// </summary>
        protected BaseProductSearchService()
        {
        }
    }
}
