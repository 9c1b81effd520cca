internal class RaygunErrorReportingPlugin_ProcessedByFody
{
    /// <summary>
    /// Marker type written in by Fody. It records the weaver version, and this code does not use
    /// it.
    /// </summary>
    internal const string FodyVersion = "6.6.0.0";
    internal const string Obsolete = "5.3.0.0";
}
