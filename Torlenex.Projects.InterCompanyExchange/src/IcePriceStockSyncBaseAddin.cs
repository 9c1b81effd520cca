/*
 * Abstract intermediate base for price and stock sync jobs; it adds nothing beyond
 * IceMainBaseAddin.
 */
using Torlenex.Projects.InterCompanyExchange.Services;

namespace Torlenex.Projects.InterCompanyExchange
{
    public abstract class IcePriceStockSyncBaseAddin : IceMainBaseAddin
    {
        protected IcePriceStockSyncBaseAddin()
        {
            
        }
    }
}
