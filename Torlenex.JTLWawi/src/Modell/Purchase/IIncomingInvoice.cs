/*
 * Describes an incoming invoice entity: header data, a supplier address held as plain strings,
 * status and payment dates, and read-only collections of its positions and payments. Supplier,
 * contact and user are each reachable twice, once as a nullable int id and once as a navigation
 * property.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  using System;
  using System.Collections.Generic;
  using Torlenex.JTLWawi.Modell.V100000;
  using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
  using Torlenex.Utils;

  
  public interface IIncomingInvoice : IEntity, ISupportFeatures<IEntity>
  {
    string LandIso { get; set; }
  
    int EingangsrechnungId { get; set; }
  
    int? LieferantId { get; set; }
  
    ILieferant Supplier { get; set; }
  
    int? AnsprechpartnerId { get; set; }
  
    IAnsprechpartner Contact { get; set; }
  
    string Fremdbelegnummer { get; set; }
  
    string EigeneRechnungsnummer { get; set; }
  
    string Hinweise { get; set; }
  
    string Lieferant { get; set; }
  
    string Adresszusatz { get; set; }
  
    string Strasse { get; set; }
  
    string Plz { get; set; }
  
    string Ort { get; set; }
  
    string Bundesland { get; set; }
  
    string Tel { get; set; }
  
    string Fax { get; set; }
  
    string Mobil { get; set; }
  
    string Mail { get; set; }
  
    /// <summary>
    /// Null when no status is set; otherwise one of Open, Booked or Closed.
    /// </summary>
    NIncomingInvoiceStatus? Status { get; set; }
  
    bool Deleted { get; set; }
  
    bool ZahlungFreigegeben { get; set; }
  
    DateTime? Erstellt { get; set; }
  
    bool Kumuliert { get; set; }
  
    DateTime? Bezahlt { get; set; }
  
    DateTime? Zahlungsziel { get; set; }
  
    decimal FremdFaktor { get; set; }
  
    /// <summary>
    /// Null when no spread mode is chosen; otherwise Quantity, PurchasePrice or ShipmentWeight.
    /// </summary>
    NIncomingInvoiceSpreadArt? VerteilungsArt { get; set; }
  
    IEnumerable<IIncomingInvoicePosition> InvoicePositions { get; }
  
    IEnumerable<IIncomingInvoicePayment> Payments { get; }
  
    int? BenutzerId { get; set; }
  
    IBenutzer User { get; set; }

  }

}
