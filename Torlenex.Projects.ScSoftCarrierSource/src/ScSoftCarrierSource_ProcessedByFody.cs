/// <summary>
/// Holds two version strings as internal constants.
/// </summary>
internal class ScSoftCarrierSource_ProcessedByFody
{
    internal const string FodyVersion = "6.6.4.0";
    internal const string Obsolete = "5.3.0.0";
}
