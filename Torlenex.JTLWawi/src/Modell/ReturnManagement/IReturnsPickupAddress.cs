namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Pickup address used by returns. The ID is read-only because the database assigns it, and every
  /// field apart from the ID is nullable.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsPickupAddress : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmRetoureAbholAdresseId { get;}

    /// <description>NULL, Mit Unternehemen verküpft</description>
    int? KundeId { get; set; }

    /// <summary>
    /// Unternehemen, welche mit der Abholungsadresse verknüpft ist
    /// </summary>
    IKunde Customer { get; set; }

    /// <description>NULL, Kundenfirma</description>
    string Firma { get; set; }

    /// <description>NULL, Kundenanrede</description>
    string Anrede { get; set; }

    /// <description>NULL, Kundentitel</description>
    string Titel { get; set; }

    /// <description>NULL, Kundenvorname</description>
    string Vorname { get; set; }

    /// <description>NULL, Kundenname</description>
    string Name { get; set; }

    /// <description>NULL, Kundenstrasse</description>
    string Strasse { get; set; }

    /// <description>NULL, Kundenplz</description>
    string Plz { get; set; }

    /// <description>NULL, Kundenort</description>
    string Ort { get; set; }

    /// <description>NULL, Kundenland</description>
    string Land { get; set; }

    /// <description>NULL, Kundentelefon</description>
    string Tel { get; set; }

    /// <description>NULL, Kundenadresszusatz</description>
    string AdressZusatz { get; set; }

    /// <description>NULL, Kundenzusatz</description>
    string Zusatz { get; set; }

    /// <description>NULL, Kunden-PostId</description>
    string PostId { get; set; }

    /// <description>NULL, Kundenmobil</description>
    string Mobil { get; set; }

    /// <description>NULL, Kundenmail</description>
    string Mail { get; set; }

    /// <description>NULL, Kundenfax</description>
    string Fax { get; set; }

    /// <description>NULL, Kundenbundesland</description>
    string Bundesland { get; set; }
    
    // Kunden-Land Iso Code.
    string Iso { get; set; } 
  }
}
