/*
 * Entity that stores one failure for an OfferId as a short Code, a Message and a LongMessage, with
 * CreatedAtUtc marking when the row was written.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OfferFailure : EfBaseEntity
{
    public int OfferFailureId { get; set; }

    public long OfferId { get; set; }

    public string Code { get; set; }

    public string Message { get; set; }

    public string LongMessage { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    /// <summary>
    /// This navigation to the related SCX_Offer is declared virtual, so Entity Framework proxies
    /// may override it.
    /// </summary>
    public virtual SCX_Offer SCX_Offer { get; set; }
}
