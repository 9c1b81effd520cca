/// <summary>
/// Holds two version strings as internal compile-time constants.
/// </summary>
internal class VersionConstants
{
    internal const string FodyVersion = "6.6.2.0";
    internal const string Obsolete = "5.3.0.0";
}
