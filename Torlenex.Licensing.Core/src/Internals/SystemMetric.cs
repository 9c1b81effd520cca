namespace Torlenex.Licensing.Core.Internals
{
    /// <summary>
    ///     Indices for GetSystemMetrics of the user32.dll
    /// </summary>
    internal enum SystemMetric
    {
        SM_REMOTESESSION = 0x1000
    }
}
