/*
 * Entity row linking a StatistikBenutzerordnerId to a StatistikvorlagenserialisierungId, with a
 * Rowversion byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StatistikvorlagenOrdnerzuordnung : EfBaseEntity
    {
        public int StatistikBenutzerordnerId { get; set; }
        public int StatistikvorlagenserialisierungId { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
