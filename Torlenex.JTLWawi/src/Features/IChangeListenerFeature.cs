using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Repositories;
using Torlenex.JTLWawi.Repositories.ProductManagement;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// A feature interface which allows access to the change listerner context
    /// </summary>
    public interface IChangeListenerFeature : IProductService, ISupportFeatures<IBaseService>
    {
        /// <summary>
        /// creates and returns a new product change listener context
        /// </summary>
        /// <returns></returns>
        IChangeListenerContext GetProductChangeListener();
    }
}
