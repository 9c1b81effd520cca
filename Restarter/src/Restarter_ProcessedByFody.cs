/// <summary>
/// Holds two internal string constants that give version numbers.
/// </summary>
internal class Restarter_ProcessedByFody
{
    internal const string FodyVersion = "6.6.0.0";
    internal const string Obsolete = "5.3.0.0";
}
