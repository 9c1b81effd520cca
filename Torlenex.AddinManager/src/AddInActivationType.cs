namespace Torlenex.AddinManager
{
    /// <summary>
    /// Where an add-in is activated: in an application domain of the host process or in an
    /// external add-in process.
    /// </summary>
    public enum AddInActivationType
    {
        AppDomain,
        Process
    }
}
