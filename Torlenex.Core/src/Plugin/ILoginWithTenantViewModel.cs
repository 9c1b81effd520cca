namespace Torlenex.Core.Plugin
{
    /// <summary>
    /// One view model for the login and the choice of the tenant.
    /// </summary>
    public interface ILoginWithTenantViewModel : ILoginViewModel, ITenantViewModel
    {
    }
}
