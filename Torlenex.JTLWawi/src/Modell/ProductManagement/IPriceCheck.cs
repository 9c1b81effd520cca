/*
 * Declares one price observation for an article: nullable Preis and Versand amounts, offer details
 * as strings, a Prime flag and an optional Erstellt time. It also exposes a read-only sequence of
 * IPriceCheckShipment rows, which point back through PreisId and PreisCheck.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    using System.Collections.Generic;
    using SettingHelper;
    
    [SuppliedVersion("1.1.0.0")]
    public interface IPriceCheck : IEntity, ISupportFeatures<IEntity>
    {
        int PreischeckId { get; set; }
        int ArtikelId { get; set; }
        IArtikel Artikel { get; set; }
        Nullable<decimal> Versand { get; set; }
        Nullable<decimal> Preis { get; set; }
        Nullable<int> PlattformId { get; set; }
        IPlattform Plattform { get; set; }
        string Shop { get; set; }
        string AngebotsUrl { get; set; }
        string Angebotsname { get; set; }
        string Lieferzeit { get; set; }
        bool Prime { get; set; }
        Nullable<DateTime> Erstellt { get; set; }
        string ProductId { get; set; }
        /// <summary>
        /// Nullable here, whereas IPriceCheckProductIds requires a type, so a price check can hold
        /// a ProductId without an NPriceCheckProductType.
        /// </summary>
        Nullable<NPriceCheckProductType> ProductIdType { get; set; }
        bool Uploaded { get; set; }

        IEnumerable<IPriceCheckShipment> PriceCheckShipments { get; }
    }
}
