/*
 * Entity holding one return line for export: a quantity, a description, and an optional total
 * price and total weight, tied to its return by RmRetoureId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RM_RetourePositionenExportDataView : EfBaseEntity
    {
        public int RmRetoureId { get; set; }
        public decimal Anzahl { get; set; }
        public string Beschreibung { get; set; }
        public decimal? PreisGesamt { get; set; }
        public decimal? GewichtGesamt { get; set; }
    }
}
