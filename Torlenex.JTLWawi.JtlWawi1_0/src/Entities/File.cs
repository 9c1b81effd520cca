namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class File : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, Torlenex.JTLWawi.Modell.Main.IFile
    {
        public File()
        {
            this.SCX_ArtikelVerkaufskanalFeldWerts = new HashSet<SCX_ArtikelVerkaufskanalFeldWert>();
            this.Verkauf_AuftragFiles = new HashSet<Verkauf_AuftragFile>();
            this.Verkauf_AuftragPositionFiles = new HashSet<Verkauf_AuftragPositionFile>();
            this.Ticketsystem_AusgangskanalEmailBenutzerSignaturs = new HashSet<Ticketsystem_AusgangskanalEmailBenutzerSignatur>();
            this.Ticketsystem_Nachrichts = new HashSet<Ticketsystem_Nachricht>();
            this.Ticketsystem_Nachrichtenanhangs = new HashSet<Ticketsystem_Nachrichtenanhang>();
            this.Ticketsystem_NachrichtEntwurfs = new HashSet<Ticketsystem_NachrichtEntwurf>();
            this.Ticketsystem_NachrichtEntwurfAnhangs = new HashSet<Ticketsystem_NachrichtEntwurfAnhang>();
            this.Ticketsystem_Notizs = new HashSet<Ticketsystem_Notiz>();
            this.Ticketsystem_NotizAnhangs = new HashSet<Ticketsystem_NotizAnhang>();
            this.Ticketsystem_NotizEntwurfs = new HashSet<Ticketsystem_NotizEntwurf>();
            this.Ticketsystem_NotizEntwurfAnhangs = new HashSet<Ticketsystem_NotizEntwurfAnhang>();
            this.DEPRECATED_ProcessParameterValues = new HashSet<DEPRECATED_ProcessParameterValue>();
            this.Rechnung_RechnungFiles = new HashSet<Rechnung_RechnungFile>();
            this.Rechnung_RechnungPositionFiles = new HashSet<Rechnung_RechnungPositionFile>();
            this.Ticketsystem_Telefonats = new HashSet<Ticketsystem_Telefonat>();
            this.Ticketsystem_TelefonatAnhangs = new HashSet<Ticketsystem_TelefonatAnhang>();
            this.Ticketsystem_TelefonatEntwurfs = new HashSet<Ticketsystem_TelefonatEntwurf>();
            this.Ticketsystem_TelefonatEntwurfAnhangs = new HashSet<Ticketsystem_TelefonatEntwurfAnhang>();
            this.Nachrichten_TextbausteinInhaltSpraches = new HashSet<Nachrichten_TextbausteinInhaltSprache>();
            this.SCX_VerkaufskanalCategoryFeldWerts = new HashSet<SCX_VerkaufskanalCategoryFeldWert>();
            this.SCX_VerkaufskanalChannelFeldWerts = new HashSet<SCX_VerkaufskanalChannelFeldWert>();
            this.Ticketsystem_VordefinierteAntworts = new HashSet<Ticketsystem_VordefinierteAntwort>();
        }
    
        public int FileId { get; set; }
        public byte[] Data { get; set; }
        public int BenutzerId { get; set; }
        public System.DateTime ErstellDatum { get; set; }
        public string FileHash { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public int FileSizeKb { get; set; }
    
        public virtual ICollection<DEPRECATED_ProcessParameterValue> DEPRECATED_ProcessParameterValues { get; set; }
        public virtual ICollection<Nachrichten_TextbausteinInhaltSprache> Nachrichten_TextbausteinInhaltSpraches { get; set; }
        public virtual ICollection<Rechnung_RechnungFile> Rechnung_RechnungFiles { get; set; }
        public virtual ICollection<Rechnung_RechnungPositionFile> Rechnung_RechnungPositionFiles { get; set; }
        public virtual ICollection<SCX_ArtikelVerkaufskanalFeldWert> SCX_ArtikelVerkaufskanalFeldWerts { get; set; }
        public virtual ICollection<SCX_VerkaufskanalCategoryFeldWert> SCX_VerkaufskanalCategoryFeldWerts { get; set; }
        public virtual ICollection<SCX_VerkaufskanalChannelFeldWert> SCX_VerkaufskanalChannelFeldWerts { get; set; }
        public virtual ICollection<Ticketsystem_AusgangskanalEmailBenutzerSignatur> Ticketsystem_AusgangskanalEmailBenutzerSignaturs { get; set; }
        public virtual ICollection<Ticketsystem_Nachricht> Ticketsystem_Nachrichts { get; set; }
        public virtual ICollection<Ticketsystem_Nachrichtenanhang> Ticketsystem_Nachrichtenanhangs { get; set; }
        public virtual ICollection<Ticketsystem_NachrichtEntwurf> Ticketsystem_NachrichtEntwurfs { get; set; }
        public virtual ICollection<Ticketsystem_NachrichtEntwurfAnhang> Ticketsystem_NachrichtEntwurfAnhangs { get; set; }
        public virtual ICollection<Ticketsystem_Notiz> Ticketsystem_Notizs { get; set; }
        public virtual ICollection<Ticketsystem_NotizAnhang> Ticketsystem_NotizAnhangs { get; set; }
        public virtual ICollection<Ticketsystem_NotizEntwurf> Ticketsystem_NotizEntwurfs { get; set; }
        public virtual ICollection<Ticketsystem_NotizEntwurfAnhang> Ticketsystem_NotizEntwurfAnhangs { get; set; }
        public virtual ICollection<Ticketsystem_Telefonat> Ticketsystem_Telefonats { get; set; }
        public virtual ICollection<Ticketsystem_TelefonatAnhang> Ticketsystem_TelefonatAnhangs { get; set; }
        public virtual ICollection<Ticketsystem_TelefonatEntwurf> Ticketsystem_TelefonatEntwurfs { get; set; }
        public virtual ICollection<Ticketsystem_TelefonatEntwurfAnhang> Ticketsystem_TelefonatEntwurfAnhangs { get; set; }
        public virtual ICollection<Ticketsystem_VordefinierteAntwort> Ticketsystem_VordefinierteAntworts { get; set; }
        public virtual ICollection<Verkauf_AuftragFile> Verkauf_AuftragFiles { get; set; }
        public virtual ICollection<Verkauf_AuftragPositionFile> Verkauf_AuftragPositionFiles { get; set; }
    }
}
