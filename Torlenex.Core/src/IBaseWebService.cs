/*
 * WCF service contract exposing a single Ping operation.
 */
using System.ServiceModel;

namespace Torlenex.Core
{
    [ServiceContract]
    public interface IBaseWebService
    {
        [OperationContract]
        bool Ping();
    }
}
