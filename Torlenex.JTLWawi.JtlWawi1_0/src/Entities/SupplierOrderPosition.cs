namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using AutoMapper.Internal;
    using Torlenex;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V100000;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using Torlenex.JTLWawi.Modell.V102000.Purchase;

    /// <summary>
    /// Stellt einen Artikel dar, der in einer Bestellung beim Lieferanten enthalten ist.
    /// </summary>
    public class SupplierOrderPosition : EfBaseEntity, ILieferantenBestellungsPos100000, ILieferantenBestellungsPos102000
    {
        /// <summary>
        /// Primary key of the order line.
        /// </summary>
        public int LieferantenBestellungPosId { get; set; }
        /// <summary>
        /// Bezugspunkt von: FK_tLieferantenBestellungPosition_tLieferantenBestellung
        /// </summary>
        public int LieferantenBestellungId { get; set; }

        /// <summary>
        /// Bezugspunkt von: FK_tLieferantenBestellungPosition_tArtikel
        /// </summary>
        public int ArtikelId { get; set; }

        /// <summary>
        /// (Computed Column) 
        /// </summary>
        public string ArtNr { get; set; }
        /// <summary>
        /// The supplier's own article number, kept apart from ArtNr.
        /// </summary>
        public string LieferantenArtNr { get; set; }

        /// <summary>
        /// (Computed Column) 
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Description as given by the supplier.
        /// </summary>
        public string LieferantenBezeichnung { get; set; }
        public decimal Ust { get; set; }
        /// <summary>
        /// Ordered quantity. It is decimal, so fractional amounts are allowed.
        /// </summary>
        public decimal Menge { get; set; }
        public string Hinweis { get; set; }
        /// <summary>
        /// Net purchase price per unit.
        /// </summary>
        public decimal EkNetto { get; set; }

        /// <summary>
        /// Verweis auf LieferantenBestellPosTyp - Gibt den Positions-Typ an.
        /// </summary>
        public System.Nullable<int> PosTyp { get; set; }
        public string NameLieferant { get; set; }

        /// <summary>
        /// Lieferzeit in Tagen. Nur bei Dropshipping relevant.
        /// </summary>
        public System.Nullable<int> Liefertage { get; set; }

        /// <summary>
        /// Fixes Lieferdatum. Nur bei Dropshipping relevant.
        /// </summary>
        public System.Nullable<System.DateTime> Lieferdatum { get; set; }

        /// <summary>
        /// Position zur Sortierung in der Auflistung der Lieferantenbestellungen.
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// Bezugspunkt von: FK_tLieferantenBestellungPosition_tLieferscheinPos
        /// </summary>
        public int LieferscheinPosId { get; set; }
        /// <summary>
        /// Packaging unit name. It belongs with VpeMenge.
        /// </summary>
        public string VpeEinheit { get; set; }
        public System.Nullable<decimal> VpeMenge { get; set; }

        /// <summary>
        /// Gelieferte Menge
        /// </summary>
        public decimal MengeGeliefert { get; set; }

        /// <summary>
        ///  Anzahl von der Differenz zwischen Menge und bereits gelieferter Menge. Diese Anzahl kann über Lieferscheine erneut eingebucht werden. (Computed Columns) 
        /// </summary>
        public decimal AnzahlOffen { get; set; }
        /// <summary>
        /// Concurrency token checked when the line is saved.
        /// </summary>
        public byte[] Rowversion { get; set; }

        // Use Schema In Navigations:False, Create Back References:True, Comment Style:OnelinerVerbose,
        // Entity Name Style:FullyQualifedDbName, Pluralize Property Name:True, Preserve Column Name In Constant:True,
        // Preserve Owner Name In Constant:True, Class Access Modifier:public, Class Inherites:EfBaseEntity,
        // Class Interface:System.ICloneable, Column Naming :Default, Entity Class Extensions:partial, Enable OnPropertyChanged:True,
        // Enable Virtual Keyword:True, Entity Constructor Style:Default, Enum Style:Default, Enum Sub Namespace:Enums,
        // DateTime To Date Converter :None, Prefix Foreign Key By EntityName :Auto, Prefix Constant Style :OnlyIfNecessary,
        // Leaf Folder Name :Entities, Namespace With Folder Structure:True, Namespace :Torlenex.JTLWawi.JtlWawi1_0.Entities,
        // Output File Name :Entities/SupplierOrderPosition.cs, Property Namer :Present, Use Constructor Injection :False, Use Db Type definition :False,
        // Use Decimal Annotation :False, Use Nullable Types :True, Virtual Property Style :Default, Detect One To One Relationship :Auto, Detect Many To Many Relationship :Auto.
        // UseEnumType:True,

        public SupplierOrderPosition()
        {
            // Sort 0 puts new positions first until an order is assigned.
            this.Sort = 0;
            this.LieferscheinPosId = 0;
        }

        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellungPosition_tArtikel
        /// </summary>
        public virtual Product Artikel { get; set; } // Artikel

        /// <summary>
        /// NotMapped keeps EF from treating the interface view as a second mapping of the Artikel
        /// relation.
        /// </summary>
        [NotMapped]
        IArtikel ILieferantenBestellungsPos.Artikel => Artikel;

        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellungPosition_tLieferantenBestellung
        /// </summary>
        public virtual SupplierOrder LieferantenBestellung { get; set; } // LieferantenBestellung

        /// <summary>
        /// The parent order as the interface type. It reads the same navigation, so it is null
        /// until loaded.
        /// </summary>
        [NotMapped]
        ILieferantenBestellung ILieferantenBestellungsPos.LieferantenBestellung => LieferantenBestellung;

        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellungPosition_tLieferscheinPos
        /// </summary>
        public virtual DeliverySlipPosition LieferscheinPos { get; set; } // LieferscheinPos

        /// <summary>
        /// LieferscheinPosId defaults to 0, so this may stay null when no delivery slip line is
        /// linked.
        /// </summary>
        [NotMapped]
        ILieferscheinPos ILieferantenBestellungsPos.LieferscheinPos => LieferscheinPos;

        /// <summary>
        /// A null PosTyp reads as the enum value 0. Setting always stores a value, so the column is
        /// never cleared through here.
        /// </summary>
        [NotMapped]
        public NSupplierPosType PosType { get => (NSupplierPosType)PosTyp.GetValueOrDefault(); set => PosTyp = (int)value; }

        [NotMapped]
        [DelegateDecompiler.ComputedAttribute]
        public decimal MengeOffen
        {
            // Example: Menge 10, MengeGeliefert 4 gives 6. A value goes negative when more was
            // delivered than ordered.
            get { return Menge - MengeGeliefert; }
            // Setting it changes the delivered amount and keeps Menge. Setting 6 on Menge 10
            // stores MengeGeliefert 4, so Menge must be set first.
            set { MengeGeliefert = Menge - value; }
        }

        /// <summary>
        /// Convert.ToInt32 rounds the decimal to the nearest integer, with ties to even: 2.5 gives
        /// 2 and 3.5 gives 4. Null VpeMenge reads as 0, not null, and a value outside the int range
        /// throws OverflowException.
        /// </summary>
        [NotMapped]
        int? ILieferantenBestellungsPos100000.VpeMenge { get => Convert.ToInt32(VpeMenge); set => VpeMenge = value; }
    }
}
