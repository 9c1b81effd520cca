namespace Torlenex.Licensing.Core.Data
{
    /// <summary>
    ///     Which way a usage counter moves.
    /// </summary>
    public enum Direction
    {
        Increase,
        Decrease
    }
}
