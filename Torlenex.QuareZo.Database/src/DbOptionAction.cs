namespace Torlenex.QuareZo.Database
{
    /// <summary>What the command-line connection profile options (<see cref="DbOptions"/>) do with the profile.</summary>
    internal enum DbOptionAction
    {
        Add,
        Change,
        Remove
    }
}
