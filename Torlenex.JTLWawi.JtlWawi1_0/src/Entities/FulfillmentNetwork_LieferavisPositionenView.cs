/*
 * Read shape for one position of a Lieferavis: article, quantity, optional package number,
 * best-before date, charge, serial number and note.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_LieferavisPositionenView : EfBaseEntity
{
   

    public int LieferavisPositionId { get; set; }
    public int LieferavisId { get; set; }

    public int? PaketNummer { get; set; }
    public int ArtikelId { get; set; }
    public string Artikelnummer { get; set; }
    /// <summary>
    /// Decimal, so fractional quantities keep exact values.
    /// </summary>
    public decimal Menge { get; set; }
    public DateTime? Mhd { get; set; }
    public string Charge { get; set; }
    public string Seriennummer { get; set; }
    public string Notiz { get; set; }
    public string Jfsku { get; set; }


}

}
