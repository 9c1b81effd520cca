namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.JTLWawi.Modell.V100000;
  using Torlenex.JTLWawi.Modell.V100000.Warehouse;
  using Torlenex.JTLWawi.Modell.V100110;
  using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
  

  
  /// <summary>
  /// Customer return header. RmRetoureId has no setter because the database assigns it.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturns : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmRetoureId { get; }

    /// <description>NOT NULL, Fk_RmStatus</description>
    int RmStatusId { get; set; }

    /// <summary>
    /// Status der Retoure(n). Versendet(n), Warten auf Versand, usw.
    /// </summary>
    IReturnsStatus Status { get; set; }

    /// <description>NOT NULL, Fk_Kunde</description>
    int KundeId { get; set; }

    /// <summary>
    /// Teilnehmer der Retoure(n)
    /// </summary>
    IKunde Customer { get; set; }

    /// <description>NOT NULL, Fk_Benutzer</description>
    int BenutzerId { get; set; }

    /// <summary>
    /// Benutzer welcher die Retoure erstellt hat
    /// </summary>
    IBenutzer User { get; set; }

    /// <description>NULL, Retouren-Nr.</description>
    string RetoureNr { get; set; }

    /// <description>NOT NULL, Kundendaten</description>
    string Ansprechpartner { get; set; }

    /// <description>NOT NULL, Datum an dem die Retoure erstellt wurde</description>
    DateTime Erstellt { get; set; }

    /// <summary>
    /// Kommentar für Dritte, welcher in der Mail mit ausgefügt werden kann.
    /// </summary>
    string KommentarExtern { get; set; }

    /// <description>NOT NULL, Fk_RetoureAbholungAdresse</description>
    int RmRetoureAbholAdresseId { get; set; }

    /// <summary>
    /// Required pickup address. RmRetoureAbholAdresseId is non-nullable, so a return cannot be
    /// saved without one.
    /// </summary>
    IReturnsPickupAddress PickupAddress { get; set; }

    /// <description>NULL, Fk_WarenLager</description>
    int? WarenlagerId { get; set; }

    /// <summary>
    /// Bei diesem Lager wird die Ware eingebucht
    /// </summary>
    IWarenLager100000 Warehouse { get; set; }

    /// <description>NOT NULL, Fk_Firma</description>
    int FirmaId { get; set; }

    /// <summary>
    /// Navigation for the required FirmaId.
    /// </summary>
    IFirma Company { get; set; }

    /// <description>NOT NULL, 0 = Keine Angabe, 1 = EMail, 2 = Manuell, 3 = Telefon, 4 = Fax</description>
    NReturnsOrigin Herkunft { get; set; }

    /// <description>NULL, Kommentar für Intern</description>
    string KommentarIntern { get; set; }

    /// <description>NOT NULL DEFAULT 0.0, +/- Korrekturbetrag (Netto) in Währung der dazugehörigen Bestellung</description>
    decimal KorrekturBetrag { get; set; }

    /// <description>PK, NOT NULL, Retoure Versandkosten</description>
    NReimburseShippingCosts VersandkostenErstatten { get; set; }

    /// <description>NOT NULL DEFAULT '', Korrekturbetrag Kommentar</description>
    string KorrekturBetragKommentar { get; set; }

    /// <description>NULL, Bestellung, die die Retoure ausgelöst hat</description>
    int? BestellungId { get; set; }

    /// <description>NULL, Bestellung, die den zurückgestuften Artikel ersetzt</description>
    IBestellung101000 Order { get; set; }

    /// <description>NULL, Erzeugte Gutschrift zu einer Retoure</description>
    int? GutschriftId { get; set; }

    /// <summary>
    /// Erzeugte Gutschrift zu einer Retoure
    /// </summary>
    IGutschrift100110 CreditNote { get; set; }

    /// <description>NULL, die Bestellung, die zur Analyse verwendet wird</description>
    int? BestellungUmtauschId { get; set; }

    IBestellung101000 OrderChange { get; set; }
  }
}
