namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  using System;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity;
  using AutoMapper;
  using Catel.Data;
  using Catel.Runtime.Serialization;

  
  public partial class Kunde_360GradSichtView
  {
    /// <summary>
    /// Maps one row of the view Kunde.v360GradSicht; the columns and key are set in
    /// Kunde_360GradSichtViewConfiguration.
    /// </summary>
    public Kunde_360GradSichtView()
    {
    }

    /// <summary>
    /// Not a key on its own here: the configured key also takes in every non-nullable aggregate
    /// column below.
    /// </summary>
    public int KundeId { get; set; } // kKunde (Primary key)

    public bool? Gesperrt { get; set; } // Gesperrt

    public bool? Newsletter { get; set; } // Newsletter

    public bool? Mahnstopp { get; set; } // Mahnstopp

    public bool? HerkunftAmazon { get; set; } // HerkunftAmazon

    public bool? HerkunftEbay { get; set; } // HerkunftEbay

    public bool? KasseKunde { get; set; } // KasseKunde

    public string KundenNr { get; set; } // cKundenNr (length: 30)

    public string Anrede { get; set; } // cAnrede (length: 30)

    public string Titel { get; set; } // cTitel (length: 64)

    public string KundenGruppe { get; set; } // KundenGruppe (length: 255)

    public string KundenKategorie { get; set; } // KundenKategorie (length: 128)

    public string Vorname { get; set; } // cVorname (length: 255)

    public string Name { get; set; } // cName (length: 255)

    public string Firma { get; set; } // cFirma (length: 128)

    public string Strasse { get; set; } // cStrasse (length: 255)

    public string Plz { get; set; } // cPLZ (length: 24)

    public string Ort { get; set; } // cOrt (length: 255)

    public string Land { get; set; } // cLand (length: 255)

    public string Tel { get; set; } // cTel (length: 30)

    public string Mobil { get; set; } // cMobil (length: 30)

    public string Fax { get; set; } // cFax (length: 30)

    public string Mail { get; set; } // cMail (length: 255)

    public System.DateTime? KundeSeit { get; set; } // KundeSeit

    public string Geburtstag { get; set; } // cGeburtstag (length: 10)

    public System.DateTime? LetzteBestellung { get; set; } // LetzteBestellung

    /// <summary>
    /// Nullable, unlike the count and sum columns below, so code must treat a missing value
    /// separately from zero.
    /// </summary>
    public decimal? Umsatz { get; set; } // Umsatz

    public bool? ShopKunde { get; set; } // ShopKunde

    public bool? KundenvindividuellePreise { get; set; } // KundenvindividuellePreise

    /// <summary>
    /// Part of the composite key, so it must always be filled; a view row with NULL here cannot be
    /// materialised.
    /// </summary>
    public decimal AvgWarenkorb { get; set; } // AvgWarenkorb

    public int AnzahlBestellungen { get; set; } // AnzahlBestellungen

    public int AnzahlStorno { get; set; } // AnzahlStorno

    public int AnzahlOffen { get; set; } // AnzahlOffen

    public int AnzahlMahnungen { get; set; } // AnzahlMahnungen

    public int OffeneRechnungen { get; set; } // OffeneRechnungen

    /// <summary>
    /// The name is kept with the view column's spelling; renaming the property needs a matching
    /// HasColumnName.
    /// </summary>
    public string StandartZahlungsart { get; set; } // StandartZahlungsart (length: 255)

    public decimal RabattKunde { get; set; } // RabattKunde

    public int AnzahlRetouren { get; set; } // AnzahlRetouren

    public decimal Kundenguthaben { get; set; } // Kundenguthaben

    public int MitCoupon { get; set; } // MitCoupon

    /// <summary>
    /// Mapped with scale 6, while the non-nullable sums use scale 13.
    /// </summary>
    public decimal? Gewinn { get; set; } // Gewinn

    public decimal SummeBestellungOffen { get; set; } // SummeBestellungOffen

    public decimal SummeRechnungOffen { get; set; } // SummeRechnungOffen
  }
}
