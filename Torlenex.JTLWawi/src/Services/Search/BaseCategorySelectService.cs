using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Services.Search
{
    /// <summary>
    ///     Base class for the search service.
    /// </summary>
    public abstract class BaseCategorySelectService : BaseSearchService<IKategorie>,
        ICategorySelectService
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BaseCategorySelectService" /> class.
        /// </summary>
        protected BaseCategorySelectService()
        {
        }
    }
}
