/*
 * Maps one credit note line to its table columns and gives typed access to the article, the order
 * position and the parent credit note through explicit interface members. Bill-of-materials roles
 * are worked out by comparing GutschriftStuecklisteId with the line's own GutschriftPosId. The
 * main BOM line is looked up through the database context attached to this instance. The
 * constructor sets defaults: both Reduzieren flags start at 1 and the remaining flags at false or
 * 0.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class CreditNotePosition : EfBaseEntity, IGutschriftPos100000
    {
        public int GutschriftPosId { get; set; } // tGutschriftPos
        public int ArtikelId { get; set; } // ArtikelId
        public int GutschriftId { get; set; } // GutschriftId
        public decimal VKPreis { get; set; } // VKPreis
        public decimal MwSt { get; set; } // MwSt
        public decimal Anzahl { get; set; } // Anzahl
        public decimal Rabatt { get; set; } // Rabatt
        public string Bezeichnung { get; set; } // Bezeichnung
        public decimal VKNetto { get; set; } // VKNetto
        public string ArtikelNummer { get; set; } // ArtikelNummer
        public bool Lager { get; set; } // Lager
        public Nullable<int> BestellPosId { get; set; } // BestellPosId
        /// <summary>
        /// Null and 0 are both treated as "no BOM link" by the checks below.
        /// </summary>
        [JtlFkSwitchNullableToZero]
        public Nullable<int> GutschriftStuecklisteId { get; set; } // GutschriftStuecklisteId
        public byte[] Rowversion { get; set; } // Rowversion
        public int Sort { get; set; } // Sort
        public Nullable<int> RechnungPositionId { get; set; } // RechnungPositionId
        public byte AuftragsmengeReduzieren { get; set; } // AuftragsmengeReduzieren
        public byte LiefermengeReduzieren { get; set; } // LiefermengeReduzieren
        public bool Skontogegenbuchung { get; set; } // Skontogegenbuchung
    	
    	[NotMapped]
    	IArtikel IGutschriftPos.Artikel => Artikel;
        public virtual Product Artikel { get; set; } // FK_tGutschriftPos_tArtikel
    
    	[NotMapped]
    	IBestellPos IGutschriftPos.BestellPosition => BestellPosition;
        public virtual OrderPosition BestellPosition { get; set; } // FK_tGutschriftPos_tAuftragPosition
    
    	[NotMapped]
    	IGutschrift IGutschriftPos.Gutschrift => Gutschrift;
        public virtual CreditNote Gutschrift { get; set; } // <no name> (inverse navigation property that was not
    	
    	/// <summary>
    	/// Returns null when no JtlWawiDbContext can be found for this instance. Otherwise it
    	/// queries for the line whose id equals GutschriftStuecklisteId, and SingleOrDefault throws
    	/// if more than one line matches.
    	/// </summary>
    	[NotMapped]
    	IGutschriftPos100000 IGutschriftPos100000.BomMainPosition => Helper.GetDbContext<JtlWawiDbContext>(this)?.CreditNotePositions.SingleOrDefault(x => x.GutschriftPosId == GutschriftStuecklisteId);
    	
    	/// <summary>
    	/// Example: StuecklisteId 5 and own id 7 gives true. StuecklisteId 5 and own id 5, null, or
    	/// 0 gives false.
    	/// </summary>
    	[NotMapped]
    	[Computed]
    	bool IGutschriftPos100000.IsBomComponent => GutschriftStuecklisteId != null && GutschriftStuecklisteId != 0 && GutschriftStuecklisteId != GutschriftPosId;
    
    	/// <summary>
    	/// A null StuecklisteId gives false, because null never equals the non-null
    	/// GutschriftPosId. Example: StuecklisteId 7 and own id 7 gives true.
    	/// </summary>
    	[NotMapped]
    	[Computed]
    	bool IGutschriftPos100000.IsBomMainArticle => GutschriftStuecklisteId != 0 && GutschriftStuecklisteId == GutschriftPosId;
        public CreditNotePosition()
        {
            this.Lager = false;
            this.Sort = 0;
            this.AuftragsmengeReduzieren = 1;
            this.LiefermengeReduzieren = 1;
            this.Skontogegenbuchung = false;
        }
    }
}
