namespace Torlenex.QuareZo.Client.Service
{
    /// <summary>
    /// Creates the client store's context; written from its callers (ClientManagementPlugin, ClientService)
    /// and its implementer ClientDbContextFactory. The caller owns and disposes each context.
    /// </summary>
    public interface IClientDbContextFactory
    {
        ClientDbContext Create();
    }
}
