/*
 * Catel service interface for registering connector operations by type with extra parameters,
 * listing them, and looking one up by Method and operation name.
 */
using System.Collections.Generic;
using Catel.Services;

namespace Torlenex.WawiConnection.Services
{
    public interface IConnectorRegisterService:IService
    {
        void RegisterOperation<TOperation>(params object[] parameters) where TOperation : IConnectorOperation;
        IEnumerable<IConnectorOperation> GetOperations();
        IConnectorOperation GetOperation(Method method, string operationName);
    }
}
