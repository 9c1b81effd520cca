using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V102000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class CreditNote : EfBaseEntity, IGutschrift, IGutschrift100110, IGutschrift102000
    {
    	private ICollection<CreditNotePosition> _posten;
    	private ICollection<IGutschriftPos> _wrapperPosten;
    
        [JtlPkGenerated("tGutschrift")]
        public int GutschriftId { get; set; } // tGutschrift
        public Nullable<int> RechnungsId { get; set; } // RechnungsId
        public Nullable<int> KundeId { get; set; } // KundeId
        public string GutschriftNr { get; set; } // GutschriftNr
        public string KurzText { get; set; } // KurzText
        public string Text { get; set; } // Text
        public decimal Preis { get; set; } // Preis
        public decimal MwSt { get; set; } // MwSt
        public Nullable<System.DateTime> Erstellt { get; set; } // Erstellt
        public string Erloeskonto { get; set; } // Erloeskonto
        public bool Erweitert { get; set; } // Erweitert
        public string Waehrung { get; set; } // Waehrung
        public decimal Faktor { get; set; } // Faktor
        public Nullable<int> FirmenId { get; set; } // FirmenId
        public int SprachId { get; set; } // SprachId
        public Nullable<int> BenutzerId { get; set; } // BenutzerId
        public string Status { get; set; } // Status
        public Nullable<int> RechnungsAdressId { get; set; } // RechnungsAdressId
        public int PlatformId { get; set; } // PlattformId
        public string VersandlandWaehrung { get; set; } // VersandlandWaehrung
        public decimal VersandlandWaehrungFaktor { get; set; } // VersandlandWaehrungFaktor
        public Nullable<System.DateTime> Druckdatum { get; set; } // Druckdatum
        public Nullable<System.DateTime> Maildatum { get; set; } // Maildatum
        public byte[] Rowversion { get; set; } // Rowversion
        public bool Storno { get; set; } // Storno
        public byte StornoTyp { get; set; } // StornoTyp
        public byte IstExtern { get; set; } // IstExtern
        public string KundeUstId { get; set; } // KundeUstId
        public byte GutschriftStatus { get; set; } // GutschriftStatus
    
        public virtual ICollection<GutschriftStorno> GutschriftStornoes { get; set; } // FK_tGutschriftStorno_tGutschrift_GutschriftId1
        public virtual ICollection<Rechnung_RechnungKorrektur> Rechnung_RechnungKorrekturs { get; set; } // FK_Rechnung_RechnungKorrektur_Gutschrit
        public virtual ICollection<Rechnung_RechnungStorno> Rechnung_RechnungStornoes { get; set; } // FK_Rechnung_RechnungStorno_Gutschrift
    	
    	[NotMapped]
    	ISpracheUsed Torlenex.JTLWawi.Features.ILanguageEntity.Sprache => Sprache;
        public virtual EfLanguage Sprache { get; set; } // FK_tGutschrift_tSprachindex
    
    	[NotMapped]
    	IPlattform IGutschrift.Platform => Platform;
        public virtual EfPlatform Platform { get; set; } // FK_tGutschrift_tPlattform
    
    	[NotMapped]
    	IBenutzer IGutschrift.Benutzer { get => Benutzer; set => Benutzer = (User)value; }
        public virtual User Benutzer { get; set; } // FK_tGutschrift_tBenutzer
    
    	[NotMapped]
    	[Computed] int? IGutschrift.UserId { get => BenutzerId; set => BenutzerId = value; }
    
    	[NotMapped]
    	IBenutzer IGutschrift.User { get => Benutzer; set => Benutzer = (User)value; }
    
    	[NotMapped]
    	IKunde IGutschrift.Kunde => Kunde;
        public virtual Customer Kunde { get; set; } // FK_tGutschrift_tKunde
    
    	[NotMapped]
    	IEnumerable<IGutschriftPos> IGutschrift.Posten => _wrapperPosten ?? (_wrapperPosten = new CastCollection<IGutschriftPos, CreditNotePosition>(Posten));
        public virtual ICollection<CreditNotePosition> Posten => _posten ?? (_posten = new HashSet<CreditNotePosition>());
    
    	[NotMapped]
    	IRechnung IGutschrift.Rechnung => Rechnung;
        public virtual Invoice Rechnung { get; set; }
    
    	[NotMapped]
    	IRechnungsAdresse IGutschrift.RechnungsAdresse => RechnungsAdresse;
        public virtual InvoiceAddress RechnungsAdresse { get; set; }
    	
        public CreditNote()
        {
            this.Erweitert = false;
            this.VersandlandWaehrung = "";
            this.Storno = false;
            this.StornoTyp = 0;
            this.IstExtern = 0;
            this.GutschriftStatus = 255;
            this.GutschriftStornoes = new HashSet<GutschriftStorno>();
            this.Rechnung_RechnungKorrekturs = new HashSet<Rechnung_RechnungKorrektur>();
            this.Rechnung_RechnungStornoes = new HashSet<Rechnung_RechnungStorno>();
        }
    }
}
