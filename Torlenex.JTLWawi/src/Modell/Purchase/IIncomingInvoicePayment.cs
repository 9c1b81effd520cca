/*
 * One payment on an incoming invoice: amount, optional date, down-payment flag, payment method id
 * and note.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  using System;
  using Torlenex.Utils;

  
  public interface IIncomingInvoicePayment : IEntity, ISupportFeatures<IEntity>
  {
    int EingangsrechnungZahlungId { get; set; }
    
    string Name { get; set; }
    
    DateTime? Datum { get; set; }
    
    decimal Betrag { get; set; }
    
    /// <summary>
    /// This is a nullable int, so null leaves the payment without a link to any invoice.
    /// </summary>
    int? EingangsrechnungId { get; set; }
    
    bool Anzahlung { get; set; }
    
    string Hinweis { get; set; }
    
    int? ZahlungsartId { get; set; }
    
    string SkrManuell { get; set; }
    
    int? BenutzerId { get; set; }

  }
  
}
