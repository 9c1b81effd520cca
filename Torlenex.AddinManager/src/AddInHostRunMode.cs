namespace Torlenex.AddinManager
{
    /// <summary>
    /// How the add-in host runs: on its own, as server that offers its add-ins to clients over WCF,
    /// or as client that forwards every call to such a server.
    /// </summary>
    public enum AddInHostRunMode
    {
        StandAlone,
        Server,
        Client
    }
}
