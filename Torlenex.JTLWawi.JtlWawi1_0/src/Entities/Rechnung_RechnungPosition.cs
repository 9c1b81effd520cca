/*
 * Holds one position of a Rechnung_Rechnung, linked by RechnungId, with optional AuftragId,
 * AuftragPositionId, ArtikelId, tax-key and tax-class ids. Its quantity, MwSt, VkNetto and Rabatt
 * are required decimals. Child data attach in two ways. The constructor creates the collections
 * (Lieferschein links, position files, Teilmengen configurations) empty. The one-to-one children
 * (Eckdaten, Teilmengen, Text) are keyed by RechnungPositionId and stay null until loaded or
 * assigned.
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
    public class Rechnung_RechnungPosition : EfBaseEntity
    {
        /// <summary>
        /// Primary key that Rechnung_RechnungPositionEckdaten and
        /// Rechnung_RechnungPositionTeilmengen reuse as their own key, and that
        /// Rechnung_RechnungLieferscheinPosition uses as half of its composite key.
        /// </summary>
        public int RechnungPositionId { get; set; } // RechnungPositionId (Primary key)
        public int RechnungId { get; set; } // RechnungId
        /// <summary>
        /// AuftragId has no navigation in this class, while AuftragPositionId maps to
        /// Verkauf_AuftragPosition below.
        /// </summary>
        public int? AuftragId { get; set; } // AuftragId
        public int? AuftragPositionId { get; set; } // AuftragPositionId
        public int? ArtikelId { get; set; } // ArtikelId
        public string ArtNr { get; set; } // ArtNr (length: 128)
        public string Name { get; set; } // Name (length: 255)
        public string Einheit { get; set; } // Einheit (length: 50)
        /// <summary>
        /// Anzahl, MwSt, VkNetto and Rabatt are required decimals, so unlike the nullable weights
        /// and EkNetto they read 0, not null, when unset.
        /// </summary>
        public decimal Anzahl { get; set; } // Anzahl
        public decimal MwSt { get; set; } // MwSt
        public decimal VkNetto { get; set; } // VkNetto
        public decimal Rabatt { get; set; } // Rabatt
        /// <summary>
        /// Byte field named Type; its allowed values are not defined in this class.
        /// </summary>
        public byte Type { get; set; } // Type
        /// <summary>
        /// Both ids are nullable ints with no navigation declared in this class.
        /// </summary>
        public int? KonfigVaterRechnungPosId { get; set; } // KonfigVaterRechnungPosId
        public int? StuecklisteRechnungPosId { get; set; } // StuecklisteRechnungPosId
        public decimal? Gewicht { get; set; } // Gewicht
        public decimal? Versandgewicht { get; set; } // Versandgewicht
        public decimal? EkNetto { get; set; } // EkNetto
        /// <summary>
        /// The constructor starts Sort at 0, so new positions share the same sort value until one
        /// is assigned.
        /// </summary>
        public int Sort { get; set; } // Sort
        public int? SteuerschluesselId { get; set; } // SteuerschluesselId
        public int? SteuerklasseId { get; set; } // SteuerklasseId
        public byte[] Rowversion { get; set; } // Rowversion

        /// <summary>
        /// These three 1:N collections are the only navigations the constructor creates.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungLieferscheinPosition> Rechnung_RechnungLieferscheinPositions { get; set; } // Rechnung_RechnungLieferscheinPosition.FK_Rechnung_RechnungLieferscheinPosition_Rechnung_RechnungPosition (1:N)
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungPositionFile> Rechnung_RechnungPositionFiles { get; set; } // Rechnung_RechnungPositionFile.FK_Rechnung_RechnungPositionFile_Rechnung_RechnungPosition (1:N)
        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungPositionTeilmengenKonfiguration> Rechnung_RechnungPositionTeilmengenKonfigurations { get; set; } // Rechnung_RechnungPositionTeilmengenKonfiguration.Rechnung_RechnungPositionTeilmengenKonfiguration_Rechnung_RechnungPosition (1:N)

        /// <summary>
        /// Child Rechnung_RechnungPositionEckdaten where [Rechnung_RechnungPositionEckdaten].[RechnungPositionId] point to this entity (FK_Rechnung_RechnungPositionEckdaten_Rechnung_RechnungPosition)
        /// </summary>
        public virtual Rechnung_RechnungPositionEckdaten Rechnung_RechnungPositionEckdaten { get; set; } // Rechnung_RechnungPositionEckdaten.FK_Rechnung_RechnungPositionEckdaten_Rechnung_RechnungPosition

        /// <summary>
        /// Child Rechnung_RechnungPositionTeilmengen where [Rechnung_RechnungPositionTeilmengen].[RechnungPositionId] point to this entity (FK_Rechnung_RechnungPositionTeilmengen_Rechnung_RechnungPosition)
        /// </summary>
        public virtual Rechnung_RechnungPositionTeilmengen Rechnung_RechnungPositionTeilmengen { get; set; } // Rechnung_RechnungPositionTeilmengen.FK_Rechnung_RechnungPositionTeilmengen_Rechnung_RechnungPosition

        /// <summary>
        /// Child Rechnung_RechnungPositionText where [Rechnung_RechnungPositionText].[RechnungPositionId] point to this entity (FK_Rechnung_RechnungPositionText_Rechnung_RechnungPosition)
        /// </summary>
        public virtual Rechnung_RechnungPositionText Rechnung_RechnungPositionText { get; set; } // Rechnung_RechnungPositionText.FK_Rechnung_RechnungPositionText_Rechnung_RechnungPosition
        public virtual Rechnung_Rechnung Rechnung_Rechnung { get; set; } // FK_Rechnung_RechnungPosition_Rechnung_Rechnung
        public virtual TaxClass TaxClass { get; set; } // FK_Rechnung_RechnungPosition_Steuerklasse
        public virtual TaxKey TaxKey { get; set; } // FK_Rechnung_RechnungPosition_Steuerschluessel
        public virtual Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; } // FK_Rechnung_RechnungPosition_Verkauf_AuftragPosition
        /// <summary>
        /// Nullable decimals, so a missing value stays null and distinct from 0.
        /// </summary>
        public decimal? WertNettoGesamtFixiert { get; set; } // WertNettoGesamtFixiert
        public decimal? WertBruttoGesamtFixiert { get; set; } // WertBruttoGesamtFixiert

        /// <summary>
        /// Gives a new position Sort 0 and empty collections so children can be added at once; a
        /// HashSet ignores an item equal to one already present.
        /// </summary>
        public Rechnung_RechnungPosition()
        {
            Sort = 0;

            Rechnung_RechnungLieferscheinPositions = new System.Collections.Generic.HashSet<Rechnung_RechnungLieferscheinPosition>();
            Rechnung_RechnungPositionFiles = new System.Collections.Generic.HashSet<Rechnung_RechnungPositionFile>();
            Rechnung_RechnungPositionTeilmengenKonfigurations = new System.Collections.Generic.HashSet<Rechnung_RechnungPositionTeilmengenKonfiguration>();
        }
    }
}
