namespace Torlenex.JTLWawi.Modell.Purchase
{
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.Utils;
  using Torlenex.JTLWawi.Modell.V100000;
  
  /// <summary>
  /// Reminded quantity for one supplier order position. The three-part key allows one row for each
  /// reminder and order position.
  /// </summary>
  public interface ISupplierOrderReminderPosition : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
  {
    /// <description>PK, NOT NULL, Mit tLieferantenBestellungErinnerung.kLieferantenBestellungErinnerung</description>
    int LieferantenBestellungErinnerungId { get; set; }
    
    /// <description>PK, NOT NULL, Mit tLieferantenBestellungPos.kLieferantenBestellungPos</description>
    int LieferantenBestellungId { get; set; }

    /// <description>PK, NOT NULL, Mit tsLieferantenBestellungPosType.kLieferantenBestellungPosType (nur ein wert)</description>
    int LieferantenBestellungPosId { get; set; }

    /// <description>NOT NULL, Anzahl der Artikel</description>
    decimal Anzahl { get; set; }
  }
}
