/*
 * View model for choosing a tenant. It receives the tenants, a validation callback and the last
 * tenant, and writes its choice into a passed-in credential by ref.
 */
using System.Net;
using Torlenex.JTLWawi.Modell;
using Catel.MVVM;
using System.Collections.Generic;


namespace Torlenex.Core.Plugin
{
    public interface ITenantViewModel : IViewModel
    {
        void SetAvailableTenants(IEnumerable<IMandant> tenants);
        void SetValidationFunction(System.Func<IMandant, bool> validationCallback);
        void GetCredentials(ref NetworkCredential baseCredential);
        void SetLastTenant(IMandant lastTenant);
    }
}
