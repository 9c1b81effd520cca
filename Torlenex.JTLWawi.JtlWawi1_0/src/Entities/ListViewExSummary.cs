/*
 * Records a selected SummaryId for a list view, keyed by user id, admin user id and Rechnername,
 * with a row version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ListViewExSummary : EfBaseEntity
    {
        public int ListViewExSummaryId { get; set; }
        public int BenutzerId { get; set; }
        public int BenutzerAdminId { get; set; }
        public int ListViewId { get; set; }
        public int SummaryId { get; set; }
        public string Rechnername { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
