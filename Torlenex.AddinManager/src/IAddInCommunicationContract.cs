using System;
using System.ServiceModel;

namespace Torlenex.AddinManager
{
    /// <summary>
    /// WCF contract the add-in host offers in server mode; a host in client mode forwards its calls
    /// through it.
    /// </summary>
    [ServiceContract]
    public interface IAddInCommunicationContract
    {
        [OperationContract]
        void Ping();

        [OperationContract]
        LocalAddInToken[] GetAddins();

        [OperationContract]
        LocalAddInToken[] GetActivatedAddins();

        [OperationContract]
        void ActivateAddin(LocalAddInToken tok, Type baseType, AddInActivationDescriptor descriptor);

        [OperationContract]
        void DeactivateAddin(LocalAddInToken tok);
    }
}
