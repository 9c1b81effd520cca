/*
 * Entity for one report per shop, holding an integer ReportId1 and a string ReportId, type,
 * resource, timestamps, the raw Daten bytes and a byte Status.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_Report : EfBaseEntity
{
    public int ReportId1 { get; set; }

    public int ShopId { get; set; }

    public string ReportId { get; set; }

    public string ReportType { get; set; }

    public string Resource { get; set; }

    public DateTime Created { get; set; }

    /// <summary>
    /// Requested, StartDate and EndDate are nullable, while Created always has a value.
    /// </summary>
    public DateTime? Requested { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public byte[] Daten { get; set; }

    public byte Status { get; set; }

    /// <summary>
    /// Status starts at 0 for every new report.
    /// </summary>
    public SCX_Report()
    {
        Status = 0;
    }
}
