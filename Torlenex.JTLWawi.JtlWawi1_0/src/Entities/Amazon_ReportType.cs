/*
 * Single-column EfBaseEntity row holding one ReportType string.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_ReportType : EfBaseEntity
    {
        public string ReportType { get; set; }
    }
}
