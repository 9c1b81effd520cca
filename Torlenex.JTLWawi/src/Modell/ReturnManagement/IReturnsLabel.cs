namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Return label. The label image is kept as raw bytes next to an optional hash and shipping
  /// method.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsLabel : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmRetourenEtikettId { get; set; }

    /// <description>NOT NULL, Mit tretoure.kretoure, Abholungsadresse</description>
    int RmRetoureId { get; set; }

    /// <summary>
    /// Retoure von der, das Retouren-Label erstellt wurde
    /// </summary>
    IReturns Return { get; set; }

    /// <description>NULL, Custom-Ident bei manuellen Retouren</description>
    string IdentCode { get; set; }

    /// <description>Retouren-Etikett</description>
    byte[] Label { get; set; }

    /// <description>Hash-Code für MOCO-Stampit-Print</description>
    string Hash { get; set; }

    /// <description>NULL, Erstelldatum</description>
    DateTime? Erstellt { get; set; }

    /// <description>NULL, Mit tversandart.kVersandart</description>
    int? VersandArtId { get; set; }

    /// <summary>
    /// Versandmethode des internet Portofrei-Etiketts
    /// </summary>
    IShipmentType ShipmentMethod { get; set; }

    /// <description>NULL, Versandart-Manuell</description>
    string VersandArtManuell { get; set; }

    /// <description>NULL, Benutzer</description>
    int? BenutzerId { get; set; }

    /// <summary>
    /// Ersteller des Etiketts
    /// </summary>
    IBenutzer User { get; set; }
  }
}
