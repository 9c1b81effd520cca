namespace Torlenex.QuareZo.Shared
{
    /// <summary>
    /// Outcome of the start-up database check: the connection settings could not be validated (the database
    /// configuration is asked for), or the ERP database provider failed for a tenant.
    /// </summary>
    internal enum DbError
    {
        None,
        CantValidate,
        ProviderError
    }
}
