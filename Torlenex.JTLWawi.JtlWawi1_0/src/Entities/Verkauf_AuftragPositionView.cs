/*
 * Has the same scalar fields as Verkauf_AuftragPosition except Fnsku, with no navigation
 * properties and no constructor. Without a constructor, Reserviert, Sort and HatUpload take CLR
 * defaults, which equal the values the position constructor assigns. Code mapping between the two
 * types cannot carry Fnsku and must reach related rows through ids such as AuftragId,
 * SteuerklasseId and SteuerschluesselId.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionView : EfBaseEntity
    {
        public int AuftragPositionId { get; set; } // AuftragPositionId (Primary key)
        public int? ArtikelId { get; set; } // ArtikelId
        public int AuftragId { get; set; } // AuftragId
        public string ArtNr { get; set; } // ArtNr (length: 25)
        public bool Reserviert { get; set; } // Reserviert
        public string Name { get; set; } // Name
        public string Hinweis { get; set; } // Hinweis
        public decimal Anzahl { get; set; } // Anzahl
        public decimal EkNetto { get; set; } // EkNetto
        public decimal VkNetto { get; set; } // VkNetto
        public decimal Rabatt { get; set; } // Rabatt
        public decimal MwSt { get; set; } // MwSt
        public int Sort { get; set; } // Sort
        public string NameStandard { get; set; } // NameStandard
        public int? SteuerklasseId { get; set; } // SteuerklasseId
        public byte Type { get; set; } // Type
        public string Einheit { get; set; } // Einheit (length: 10)
        public bool HatUpload { get; set; } // HatUpload
        public int? KonfigVaterId { get; set; } // KonfigVaterId
        public int? KonfigItemId { get; set; } // KonfigItemId
        public int? AmazonBestellungPosId { get; set; } // AmazonBestellungPosId
        public int? AuftragStuecklisteId { get; set; } // AuftragStuecklisteId
        public int? EbayTransactionId { get; set; } // EbayTransactionId
        public decimal Faktor { get; set; } // Faktor
        public byte[] Rowversion { get; set; } // Rowversion
        public int? SteuerschluesselId { get; set; } // SteuerschluesselId
        /// <summary>
        /// WertBruttoGesamtFixiert comes before WertNettoGesamtFixiert here, the reverse of the
        /// order in Verkauf_AuftragPosition.
        /// </summary>
        public decimal? WertBruttoGesamtFixiert { get; set; } // WertBruttoGesamtFixiert
        public decimal? WertNettoGesamtFixiert { get; set; } // WertNettoGesamtFixiert
    }
}
