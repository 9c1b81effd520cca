/*
 * Stores one column header setting for a list view, keyed by user ids and Rechnername. It carries
 * width, sort and order values, and keeps the original name alongside a custom name.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ListViewExHeader : EfBaseEntity
    {
        public int ListViewExHeaderId { get; set; }
        public int BenutzerId { get; set; }
        public int BenutzerAdminId { get; set; }
        public int ListViewId { get; set; }
        public string Rechnername { get; set; }
        public int HeaderId { get; set; }
        public int Size { get; set; }
        public int Sort { get; set; }
        public int OrderBy { get; set; }
        public string OriginalName { get; set; }
        public string CustomName { get; set; }
        /// <summary>
        /// RoundStellen is a nullable byte, so a header may carry no rounding value at all, and any
        /// value it has lies in 0–255.
        /// </summary>
        public byte? RoundStellen { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
