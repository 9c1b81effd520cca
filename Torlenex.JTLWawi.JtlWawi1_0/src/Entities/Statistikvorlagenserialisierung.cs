/*
 * Entity row keyed by StatistikvorlagenserialisierungId that stores Auswertungsvorlage and
 * Darstellungsvorlage as strings with a Name, a Beschreibung and a BenutzerId, plus a Rowversion
 * byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Statistikvorlagenserialisierung : EfBaseEntity
    {
        public int StatistikvorlagenserialisierungId { get; set; }
        public int BenutzerId { get; set; }
        public string Auswertungsvorlage { get; set; }
        public string Darstellungsvorlage { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
