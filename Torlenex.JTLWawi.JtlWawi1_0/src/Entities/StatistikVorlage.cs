/*
 * Entity row for a named template with optional type, folder, user and sort numbers, two
 * column-name strings, Zeitraum, Beschreibung and Rowversion.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StatistikVorlage : EfBaseEntity
    {
        public int StatistikVorlageId { get; set; }
        public int? StatistikAuswertungstypId { get; set; }
        public int? StatistikVorlageOrdnerId { get; set; }
        public int? BenutzerId { get; set; }
        public string Name { get; set; }
        public string SpaltennameX { get; set; }
        public string SpaltennameSeries { get; set; }
        /// <summary>
        /// Held as plain text; nothing in this class checks or runs it.
        /// </summary>
        public string Sql { get; set; }
        public string Zeitraum { get; set; }
        public int? Sort { get; set; }
        public string Beschreibung { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
