/// <summary>
/// Holds two internal string constants and no other members.
/// </summary>
internal class TorlenexUtils_ProcessedByFody
{
    internal const string FodyVersion = "6.6.0.0";
    internal const string Obsolete = "5.2.1.0";
}
