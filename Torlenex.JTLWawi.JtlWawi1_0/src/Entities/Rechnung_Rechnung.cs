/*
 * Rechnung_Rechnung holds the header columns of one Rechnung row and is the hub that many
 * Rechnung_ classes here point to. Its one-to-one children are Rechnung_RechnungEckdaten,
 * Rechnung_RechnungText and Rechnung_RechnungZahlungsinfo. Its collections hold addresses, output
 * records, files, corrections in both directions, positions, position files, labels and
 * Verkauf_Auftrag rows, and it also references EfPlatform and ShipmentMethod. The constructor sets
 * the flags and status bytes to false or zero and creates every collection empty, while the
 * one-to-one children and reference navigations stay null until loaded or assigned.
 */
using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Marks the class as generated code.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Rechnung_Rechnung : EfBaseEntity
    {
        /// <summary>
        /// Primary key; Rechnung_RechnungEckdaten and Rechnung_RechnungAdresse use this value as
        /// their whole key, and Rechnung_RechnungAusgabeDateien uses it as part of its composite
        /// key.
        /// </summary>
        public int RechnungId { get; set; } // RechnungId (Primary key)
        public int? BenutzerId { get; set; } // BenutzerId
        public int? KundeId { get; set; } // KundeId
        public string Rechnungsnr { get; set; } // Rechnungsnr (length: 50)
        /// <summary>
        /// Erstellt, Valutadatum and ErstelltWawi are non-nullable and not set by the constructor,
        /// so a new instance holds DateTime.MinValue in each until they are assigned.
        /// </summary>
        public System.DateTime Erstellt { get; set; } // Erstellt
        public System.DateTime Valutadatum { get; set; } // Valutadatum
        public string Kundennr { get; set; } // Kundennr (length: 128)
        public string Kundengruppe { get; set; } // Kundengruppe (length: 128)
        public int? KundengruppeId { get; set; } // KundengruppeId
        public string Firma { get; set; } // Firma (length: 128)
        public int? FirmaHistoryId { get; set; } // FirmaHistoryId
        /// <summary>
        /// Nullable, unlike SkontoInTage, so "no value" and zero days stay distinct.
        /// </summary>
        public int? ZahlungszielTage { get; set; } // ZahlungszielTage
        /// <summary>
        /// Decimal amount with no range check in this class; the SkontoInTage field next to it
        /// starts at zero.
        /// </summary>
        public decimal Skonto { get; set; } // Skonto
        public int SkontoInTage { get; set; } // SkontoInTage
        public bool Mahnstop { get; set; } // Mahnstop
        public bool Status { get; set; } // Status
        public string VersandlandIso { get; set; } // VersandlandIso (length: 50)
        public string VersandlandBundeslandkuerzel { get; set; } // VersandlandBundeslandkuerzel (length: 50)
        public string VersandlandWaehrung { get; set; } // VersandlandWaehrung (length: 50)
        /// <summary>
        /// Not set by the constructor, so a new instance has a factor of 0, and the same holds for
        /// Waehrungsfaktor below.
        /// </summary>
        public decimal VersandlandWaehrungsfaktor { get; set; } // VersandlandWaehrungsfaktor
        public string Waehrung { get; set; } // Waehrung (length: 50)
        public decimal Waehrungsfaktor { get; set; } // Waehrungsfaktor
        public int? ZahlungsartId { get; set; } // ZahlungsartId
        public string Zahlungsart { get; set; } // Zahlungsart (length: 128)
        public int? SpracheId { get; set; } // SpracheId
        public int? FarbeId { get; set; } // FarbeId
        /// <summary>
        /// Plain int whose allowed values are not defined in this class.
        /// </summary>
        public int Steuereinstellung { get; set; } // Steuereinstellung
        public string UstId { get; set; } // UstId (length: 30)
        /// <summary>
        /// A byte rather than a bool, so it can carry more than two values; the constructor starts
        /// it at 0.
        /// </summary>
        public byte IstExterneRechnung { get; set; } // IstExterneRechnung
        public bool ExistierendeRechnungDrucken { get; set; } // ExistierendeRechnungDrucken
        public bool Archiv { get; set; } // Archiv
        public string Versandart { get; set; } // Versandart (length: 128)
        public System.DateTime? Leistungsdatum { get; set; } // Leistungsdatum
        public byte RechnungStatus { get; set; } // RechnungStatus
        /// <summary>
        /// Byte array that is null on a new instance until it is filled.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion
        public int? PlattformId { get; set; } // PlattformId
        public string ExterneAuftragsnummer { get; set; } // ExterneAuftragsnummer (length: 128)
        public int? VersandArtId { get; set; } // VersandArtId
        public bool IstProforma { get; set; } // IstProforma
        public bool Storno { get; set; } // Storno
        public bool IstEntwurf { get; set; } // IstEntwurf
        public string KundeUstId { get; set; } // KundeUstId (length: 35)
        public int? ShopId { get; set; } // ShopId
        public string EbayUsername { get; set; } // EbayUsername (length: 128)
        /// <summary>
        /// Nullable int, so a missing number is null rather than 0.
        /// </summary>
        public int? Debitorennr { get; set; } // Debitorennr
        public System.DateTime ErstelltWawi { get; set; } // ErstelltWawi

        /// <summary>
        /// These one-to-one children are found by this RechnungId. The constructor creates none of
        /// them, so each is null until loaded or assigned.
        /// </summary>
        public virtual Rechnung_RechnungEckdaten Rechnung_RechnungEckdaten { get; set; } // Rechnung_RechnungEckdaten.FK_Rechnung_RechnungEckdaten_Rechnung_Rechnung
        public virtual Rechnung_RechnungText Rechnung_RechnungText { get; set; } // Rechnung_RechnungText.FK_Rechnung_RechnungText_Rechnung_Rechnung
        public virtual Rechnung_RechnungZahlungsinfo Rechnung_RechnungZahlungsinfo { get; set; } // Rechnung_RechnungZahlungsinfo.FK_Rechnung_RechnungZahlungsinfo_Rechnung_Rechnung
        public virtual System.Collections.Generic.ICollection<InvoiceLabel> InvoiceLabels { get; set; } // InvoiceLabel.FK_InvoiceLabel_Rechnung_Rechnung
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungAdresse> Rechnung_RechnungAdresses { get; set; } // Rechnung_RechnungAdresse.FK_Rechnung_RechnungAdresse_Rechnung_Rechnung
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungAusgabeDateien> Rechnung_RechnungAusgabeDateiens { get; set; } // Rechnung_RechnungAusgabeDateien.FK_Rechnung_RechnungAusgabeDateien_Rechnung_Rechnung
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungFile> Rechnung_RechnungFiles { get; set; } // Rechnung_RechnungFile.FK_Rechnung_RechnungFile_Rechnung_Rechnung
        /// <summary>
        /// Rechnung_RechnungKorrektur links two Rechnung rows through RechnungId and RechnungNeuId,
        /// so one Rechnung can appear in two separate collections. This one follows the KRechnung
        /// relation and the next follows the KRechnungNeu relation.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungKorrektur> Rechnung_RechnungKorrekturs_KRechnung { get; set; } // Rechnung_RechnungKorrektur.FK_Rechnung_RechnungKorrektur_KRechnung
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungKorrektur> Rechnung_RechnungKorrekturs_KRechnungNeu { get; set; } // Rechnung_RechnungKorrektur.FK_Rechnung_RechnungKorrektur_KRechnungNeu
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungPosition> Rechnung_RechnungPositions { get; set; } // Rechnung_RechnungPosition.FK_Rechnung_RechnungPosition_Rechnung_Rechnung
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungPositionFile> Rechnung_RechnungPositionFiles { get; set; } // Rechnung_RechnungPositionFile.FK_Rechnung_RechnungPositionFile_Rechnung_Rechnung
        /// <summary>
        /// Several Verkauf_Auftrag rows may point at one Rechnung, so this is a collection and not
        /// a single reference.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Verkauf_Auftrag> Verkauf_Auftrags { get; set; } // Verkauf_Auftrag.FK_Verkauf_Auftrag_Rechnung_Rechnung
        /// <summary>
        /// PlattformId is nullable, so EfPlatform can be null even on a loaded row.
        /// </summary>
        public virtual EfPlatform EfPlatform { get; set; } // FK_Rechnung_Rechnung_EfPlattform
        public virtual ShipmentMethod ShipmentMethod { get; set; } // FK_Rechnung_Rechnung_Versandart

        /// <summary>
        /// Sets the starting state for a new Rechnung. Entity Framework also runs this constructor
        /// when it materializes rows, and the loaded column values then replace these defaults.
        /// </summary>
        public Rechnung_Rechnung()
        {
            // Every flag starts false, and SkontoInTage, IstExterneRechnung and RechnungStatus
            // start at 0; the decimal and date fields keep their CLR defaults.
            SkontoInTage = 0;
            Mahnstop = false;
            Status = false;
            IstExterneRechnung = 0;
            ExistierendeRechnungDrucken = false;
            Archiv = false;
            RechnungStatus = 0;
            IstProforma = false;
            Storno = false;
            IstEntwurf = false;
            // All nine collections are created empty here so children can be added at once without
            // a null check; a HashSet ignores an item equal to one already present.
            Rechnung_RechnungAdresses = new System.Collections.Generic.HashSet<Rechnung_RechnungAdresse>();
            Rechnung_RechnungAusgabeDateiens = new System.Collections.Generic.HashSet<Rechnung_RechnungAusgabeDateien>();
            Rechnung_RechnungFiles = new System.Collections.Generic.HashSet<Rechnung_RechnungFile>();
            Rechnung_RechnungKorrekturs_KRechnung = new System.Collections.Generic.HashSet<Rechnung_RechnungKorrektur>();
            Rechnung_RechnungKorrekturs_KRechnungNeu = new System.Collections.Generic.HashSet<Rechnung_RechnungKorrektur>();
            InvoiceLabels = new System.Collections.Generic.HashSet<InvoiceLabel>();
            Rechnung_RechnungPositions = new System.Collections.Generic.HashSet<Rechnung_RechnungPosition>();
            Rechnung_RechnungPositionFiles = new System.Collections.Generic.HashSet<Rechnung_RechnungPositionFile>();
            Verkauf_Auftrags = new System.Collections.Generic.HashSet<Verkauf_Auftrag>();
        }
    }
}
