/*
 * Pairs a language id with one string; the private setters fix both at construction.
 */
namespace Torlenex.JTLWawi
{
    public struct LocalizedName
    {
        public LocalizedName(int languageId, string value)
        {
            LanguageId = languageId;
            Value = value;
        }

        public int LanguageId { get; private set; }

        public string Value { get; private set; }
    }
}
