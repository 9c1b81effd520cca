/*
 * Read shape for a pending Lieferavis: ids, Nummer, Notiz, InboundId, a required Erstellt time and
 * an optional Lieferdatum, both DateTime without an offset.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantPendingLieferavisView : EfBaseEntity
{
   
    public int LieferavisId { get; set; }
    public int LieferantenBestellungId { get; set; }
    public DateTime Erstellt { get; set; }
    public DateTime? Lieferdatum { get; set; }
    public string Nummer { get; set; }
    public string Notiz { get; set; }
    public string InboundId { get; set; }


}

}
