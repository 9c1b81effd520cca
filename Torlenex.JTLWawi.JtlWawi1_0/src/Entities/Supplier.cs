namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V100000;
    using Torlenex.JTLWawi.Modell.V101020.Purchase;
    using Torlenex.JTLWawi.Modell.V102000.Purchase;
    using Torlenex.JTLWawi.Modell.V102003.Purchase;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using System.Linq;

    /// <summary>
    /// Es wird beschrieben, bei welchem Lieferant welcher Artikel wie bestellt werden kann.
    /// </summary>
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Supplier : EfBaseEntity, ILieferant100000, ILieferant102003
    {
        /// <summary>
        /// Primärschlüssel und Bezugspunkt von: FK_tLieferant_tArtikelPreis, FK_tLieferant_tLieferantenBestellung, FK_tLieferantenBestellvorschlag_tLieferant, FK_Ticketsystem_tTicket_tLieferant
        /// </summary>
        public int LieferantId { get; set; }
        public string CustomerNumberAtSupplier { get; set; }
        public string Firma { get; set; }
        public string Kontakt { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        public string TelZentralle { get; set; }
        public string TelDurchwahl { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
        public string Www { get; set; }
        public string Anmerkung { get; set; }
        public System.Nullable<System.DateTime> Erstellt { get; set; }
        public bool Aktiv { get; set; }
        public string UstId { get; set; }
        public string Iso { get; set; }

        /// <summary>
        /// Bezugspunkt von: FK_Ticketsystem_tTicket_tSprache
        /// </summary>
        public System.Nullable<int> SprachId { get; set; }
        public string Status { get; set; }
        public string LieferantNummer { get; set; }
        public System.Nullable<int> Kreditorennr { get; set; }
        public string WaehrungIso { get; set; }
        public bool VStFrei { get; set; }
        public string ExterneDatenUrl { get; set; }
        public bool Dropshipping { get; set; }
        public System.Nullable<int> Lieferzeit { get; set; }
        public System.Nullable<int> Zahlungsziel { get; set; }
        public decimal Skonto { get; set; }
        public decimal Mindestbestellwert { get; set; }
        public decimal Mindermengenzuschlag { get; set; }
        public decimal Frachtkosten { get; set; }
        public decimal VersandfreiAb { get; set; }
        public string HinweisLieferbedingung { get; set; }
        public string FirmenZusatz { get; set; }
        public string Adresszusatz { get; set; }
        public string Bundesland { get; set; }
        public System.Nullable<int> SkontoTage { get; set; }
        public bool StaffelPreisProBestellung { get; set; }
        public bool KeineEinkaufsliste { get; set; }
        public string Anrede { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public bool DropshippingBeiNachnahme { get; set; }

        /// <summary>
        /// Standardfirma für diesen Lieferanten - ist keine Firma angegeben, wird die Standardfirma genommen Bezugspunkt von: FK_tLieferant_hwiFirma
        /// </summary>
        public int StandardFirmaId { get; set; }

        /// <summary>
        /// Standardlager für diesen Lieferanten - ist kein Lager angegeben, wird das Standardlager des Users genommen Bezugspunkt von: FK_tLieferant_tLager
        /// </summary>
        public int StandardLagerId { get; set; }
        public decimal MwStFreiposition { get; set; }
        public bool DropshippingFreipositionen { get; set; }
        public bool JtlFulfillment { get; set; }
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// Enum: founded in method UseEnumType, 
        /// </summary>
        public int Type { get; set; }

        // Use Schema In Navigations:False, Create Back References:True, Comment Style:OneLinerVerbose,
        // Entity Name Style:FullyQualifedDbName, Pluralize Property Name:True, Preserve Column Name In Constant:True,
        // Preserve Owner Name In Constant:True, Class Access Modifier:public, Class Inherites:EfBaseEntity,
        // Class Interface:System.ICloneable, Column Naming :Default, Entity Class Extensions:partial, Enable OnPropertyChanged:True,
        // Enable Virtual Keyword:True, Entity Constructor Style:Default, Enum Style:Default, Enum Sub Namespace:Enums,
        // DateTime To Date Converter :None, Prefix Foreign Key By EntityName :Auto, Prefix Constant Style :OnlyIfNecessary,
        // Leaf Folder Name :Entities, Namespace With Folder Structure:True, Namespace :Torlenex.JTLWawi.JtlWawi1_0.Entities,
        // Output File Name :Entities/Supplier.cs, Property Namer :Present, Use Constructor Injection :False, Use Db Type definition :False,
        // Use Decimal Annotation :False, Use Nullable Types :True, Virtual Property Style :Default, Detect One To One Relationship :Auto, Detect Many To Many Relationship :Auto.
        // UseEnumType:True,

        #region Navigation Properties

        public virtual System.Collections.Generic.ICollection<SupplierProduct> SupplierProducts { get; set; }
        public virtual System.Collections.Generic.ICollection<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; }

        #endregion
        public Supplier()
        {
            this.DropshippingBeiNachnahme = false;
            this.DropshippingFreipositionen = false;
            this.Type = 0;
            this.SupplierProducts = new System.Collections.Generic.HashSet<SupplierProduct>();
            this.Ticketsystem_Tickets = new System.Collections.Generic.HashSet<Ticketsystem_Ticket>();
        }

        [NotMapped]
        Modell.ILand ILieferant.Country => Country;
        /// <summary>
        /// Parent relationship: FK_tLieferant_FkIRMLand
        /// </summary>
        public virtual EfCountry Country { get; set; }

        [NotMapped]
        string ILieferant.CountryName
        {
            get { return Land; }
            set { Land = value; }
        }

        [NotMapped]
        string ILieferant.CountryIso
        {
            get { return Iso; }
            set { Iso = value; }
        }

        [NotMapped]
        IEnumerable<IAnsprechpartner> ILieferant.Ansprechpartner => _wrapperAnsprechpartner ?? (_wrapperAnsprechpartner = new CastCollection<IAnsprechpartner, Contact>(Ansprechpartner));

        ICollection<IAnsprechpartner> _wrapperAnsprechpartner;
        ICollection<Contact> _ansprechpartner;
        public virtual ICollection<Contact> Ansprechpartner
        {
            get { return _ansprechpartner ?? (_ansprechpartner = new System.Collections.Generic.HashSet<Contact>()); }
        }

        [NotMapped]
        IFirma ILieferant100000.StandardFirma => StandardFirma;
        /// <summary>
        /// Parent relationship: FK_tLieferant_hwiFirma
        /// </summary>
        public virtual EfCompany StandardFirma { get; set; }

        [NotMapped]
        Modell.Warehouse.IWarenLager ILieferant100000.StandardLager => StandardLager;
        /// <summary>
        /// Parent relationship: FK_tLieferant_tLager
        /// </summary>
        public virtual Warehouse StandardLager { get; set; }

        int? ILieferant100000.StandardFirmaId
        {
            get => StandardFirmaId;
            set => StandardFirmaId = value ?? Helper.GetDbContext<JtlWawiDbContext>(this)?.EfCompanies.FirstOrDefault(x => x.Aktiv)?.FirmaId ?? 1;
        }

        int? ILieferant100000.StandardLagerId
        {
            get => StandardLagerId;
            set => StandardLagerId = value ?? Helper.GetDbContext<JtlWawiDbContext>(this)?.Warehouses.FirstOrDefault(x => x.Active)?.WarenLagerId ?? 1;
        }

        [NotMapped]
        IFirma ILieferant102003.StandardFirma => StandardFirma;

        [NotMapped]
        Modell.Warehouse.IWarenLager ILieferant102003.StandardLager => StandardLager;
    }
}
