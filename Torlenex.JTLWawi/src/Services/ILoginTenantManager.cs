namespace Torlenex.JTLWawi.Services
{
    /// <summary>
    /// Definiert ein Dienst, der das Login-Verhalten in die WaWi-DB verwaltet.
    /// </summary>
    public interface ILoginTenantManager : ILoginManager
    {
        /// <summary>
        /// Logs the service in for the given tenant number.
        /// </summary>
        void RegisterServiceTenant(int tenantId);
    }
}
