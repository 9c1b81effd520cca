using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.Utils.Caching;

namespace Torlenex.JTLWawi.Caching
{
    /// <summary>
    /// Cache der Artikelzustände, über die ZustandId erreichbar.
    /// </summary>
    public interface IProductStateCache : ICacheService<int, IState>
    {
    }
}
