/*
 * One line of an incoming invoice: article or free text, quantity, net purchase price and tax
 * rate.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  using Torlenex.JTLWawi.Modell.V100000;
  using Torlenex.Utils;

  
  public interface IIncomingInvoicePosition : IEntity, ISupportFeatures<IEntity>
  {
    int EingangsrechnungPosId { get; set; }
    
    int? EingangsrechnungId { get; set; }
    
    int? LieferantenbestellungId { get; set; }
    
    /// <summary>
    /// Nullable, so lines that have no linked article can still be stored.
    /// </summary>
    int? ArtikelId { get; set; }
    
    string ArtNr { get; set; }
    
    string LieferantenArtNr { get; set; }
    
    string Name { get; set; }
    
    string LieferantenBezeichnung { get; set; }
    
    string Einheit { get; set; }
    
    string Hinweis { get; set; }
    
    decimal Menge { get; set; }
    
    decimal EkNetto { get; set; }
    
    decimal MwSt { get; set; }
    
    /// <summary>
    /// Null when unset; otherwise Free, Article or CashDiscount.
    /// </summary>
    NIncomingInvoicePosType? PosTyp { get; set; }

  }
  
}
