/*
 * Stores a colour setting keyed by user id, admin user id, list view id and Rechnername. ColorId
 * and SubColorId are ints and Rgb holds the colour as a string.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ListViewExColor : EfBaseEntity
    {
        public int ListViewExColorId { get; set; }
        public int BenutzerId { get; set; }
        public int BenutzerAdminId { get; set; }
        public int ListViewId { get; set; }
        public string Rechnername { get; set; }
        public int ColorId { get; set; }
        public int SubColorId { get; set; }
        public string Rgb { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
