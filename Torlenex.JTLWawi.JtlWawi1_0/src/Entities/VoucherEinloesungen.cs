/*
 * Entity based on EfBaseEntity linking an amount and timestamp to an Auftrag, with optional links
 * to its position, two payments and a payment method.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class VoucherEinloesungen : EfBaseEntity
  {
    public Int32 VoucherEinloesungenId { get; set; }
    public Int32 AuftragId { get; set; }
    public Int32? AuftragPositionId { get; set; }
    public Int32? ZahlungId { get; set; }
    /// <summary>
    /// VoucherId and UsageId are strings, unlike the numeric key VoucherEinloesungenId.
    /// </summary>
    public String VoucherId { get; set; }
    public String UsageId { get; set; }
    public Decimal Amount { get; set; }
    public Boolean Storno { get; set; }
    public Int32? ZahlungGegenbuchungId { get; set; }
    public DateTime Eingeloest { get; set; }
    public Int32? ZahlungsartId { get; set; }

    /// <summary>
    /// Two navigations share the Payment type: this one pairs with ZahlungId, the next with
    /// ZahlungGegenbuchungId.
    /// </summary>
    public virtual Payment Payment_KZahlung { get; set; }
    public virtual Payment Payment_KZahlungGegenbuchung { get; set; }
    public virtual PaymentMethod PaymentMethod { get; set; }
    public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; }
    public virtual Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; }

    /// <summary>
    /// Storno starts false, the runtime default, set here explicitly.
    /// </summary>
    public VoucherEinloesungen()
    {
      Storno = false;
    }
  }
}
