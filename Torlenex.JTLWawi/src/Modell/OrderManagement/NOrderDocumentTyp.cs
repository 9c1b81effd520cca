/*
 * Int-backed and starting at 1. Without ResourceType, the Display Name and Description are used as
 * literal text rather than resource keys.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    using System.ComponentModel.DataAnnotations;

    public enum NOrderDocumentTyp
    {
		[Display(Name = "Lieferschein", Description = "Lieferschein zu der Bestellung")]
		DeliveryNote = 1,
		
		[Display(Name = "Rechnung", Description = "Rechnung zu der Bestellung")]
		Invoice = 2
	
    }
}
