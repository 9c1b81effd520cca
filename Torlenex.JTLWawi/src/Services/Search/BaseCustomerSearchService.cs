using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Services.Search
{
    /// <summary>
    ///     Base class for the search service.
    /// </summary>
    public abstract class BaseCustomerSearchService : BaseSearchService<IKunde>,
        ICustomerSearchService
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BaseCustomerSearchService" /> class.
        /// </summary>
        protected BaseCustomerSearchService()
        {
        }
    }
}
