/*
 * Catel service contract that keeps endpoint addresses, attaches tenant, user id and profile
 * details to an address, and forwards message content asynchronously, reporting success as a bool.
 */
using Catel.Services;
using System.Threading.Tasks;

namespace Torlenex.Connector.JtlWawi
{
	internal interface IQuareZoProxyService : IService
	{
        #region Methods

        void Register(string endpointAddress);

		void Unregister(string endpointAddress);

		void SetDetails(string endpointAddress, string tenant, int userId, string profile);

		Task<bool> ProxyMessageAsync(object content);
        #endregion Methods
    }
}
