namespace Torlenex.Projects.ScSoftCarrierSource.Services
{
    /// <summary>
    /// The states an imported item can be in, including a full load.
    /// </summary>
    internal enum ImportState
    {
        Added,
        Changed,
        Deleted,
        Fullload,
        Unkown,
    }
}
