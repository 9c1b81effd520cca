namespace Torlenex.Projects.CrossEventEndpoint.Storage
{
    /// <summary>
    /// Creates the endpoint's database context; registered by WorkflowCorePlugin and used by the
    /// action queue and its actions.
    /// </summary>
    internal interface IEndpointDbContextFactory
    {
        EndpointDbContext Create();
    }
}
