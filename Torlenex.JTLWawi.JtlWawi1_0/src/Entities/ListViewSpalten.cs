/*
 * Holds a position and a string Wert for a list view and user. Every key field is nullable.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ListViewSpalten : EfBaseEntity
    {
        public int? ListViewId { get; set; }
        public int? Pos { get; set; }
        public string Wert { get; set; }
        public int? BenutzerId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
