namespace Torlenex.QuareZo.Client.Service
{
    /// <summary>
    /// Creates the client store's context for ClientManagementPlugin and ClientService; ClientDbContextFactory
    /// implements it. The caller owns and disposes each context.
    /// </summary>
    public interface IClientDbContextFactory
    {
        ClientDbContext Create();
    }
}
