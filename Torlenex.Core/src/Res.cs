namespace Torlenex.Core
{
    /// <summary>
    /// Messages of <see cref="ObfuscateService"/>.
    /// </summary>
    internal static class Res
    {
        public const string InvalidPayload = "Der verschleierte Text ist keine gültige Hexadezimalfolge (ungerade Länge).";
    }
}
