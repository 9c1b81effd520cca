/*
 * Entity row with a Name, a Rowversion byte array and non-nullable StatistikBenutzerordnerVaterId
 * and BenutzerId, so every row carries a number for both.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StatistikBenutzerordner : EfBaseEntity
    {
        public int StatistikBenutzerordnerId { get; set; }
        public int StatistikBenutzerordnerVaterId { get; set; }
        public int BenutzerId { get; set; }
        public string Name { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
