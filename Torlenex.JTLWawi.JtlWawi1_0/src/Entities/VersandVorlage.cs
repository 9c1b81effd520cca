/*
 * Holds a shipping template definition as auto-properties on an EfBaseEntity subclass. Erstellt is
 * a string here, not a DateTime, and DateFormat is a separate string, so any date parsing happens
 * outside this class.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandVorlage : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// The empty constructor leaves VersandVorlageId at 0, and the strings, nullable members
        /// and Rowversion at null.
        /// </summary>
        public VersandVorlage()
        {
        }
        /// <summary>
        /// The key carries the JtlPkGenerated attribute with the argument tVersandVorlage. Nothing
        /// in this class reads it, so its effect depends on the code that inspects the attribute.
        /// </summary>
        [JtlPkGenerated("tVersandVorlage")]
        public int VersandVorlageId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public byte? Standard { get; set; }
        public string Erstellt { get; set; }
        public string Trennzeichen { get; set; }
        public int? AbZeile { get; set; }
        public int? IntKey { get; set; }
        public int? LieferscheinNr { get; set; }
        public int? Versandt { get; set; }
        public int? Identcode { get; set; }
        public int? VersandInfo { get; set; }
        public int? Reserved { get; set; }
        public string DateFormat { get; set; }
        public int? LogistikId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
