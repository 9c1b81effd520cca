/*
 * Reminder record for a supplier order; ISupplierOrderReminderPosition rows refer back to it by
 * LieferantenBestellungErinnerungId.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.Utils;
  using Torlenex.JTLWawi.Modell.V100000;
  
  public interface ISupplierOrderReminder : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
  {
    /// <description>PK, AI, NOT NULL</description>
    int LieferantenBestellungErinnerungId { get; set; }
    
    /// <summary>
    /// Null leaves the reminder without a linked supplier order.
    /// </summary>
    int? LieferantenBestellungId { get; set; }

    int? BenutzerId { get; set; }

    /// <description>NULL, Datum der Erinnerung</description>
    DateTime? Datum { get; set; }
  }
}
