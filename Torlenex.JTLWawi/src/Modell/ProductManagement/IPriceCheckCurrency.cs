/*
 * Declares a currency entry by Iso3 code, with a nullable decimal Faktor and an optional Erstellt
 * time.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    
    [SuppliedVersion("1.1.0.0")]
    public interface IPriceCheckCurrency : IEntity, ISupportFeatures<IEntity>
    {
        int PreischeckWaehrungId { get; set; }
        string Iso3 { get; set; }
        Nullable<decimal> Faktor { get; set; }
        Nullable<DateTime> Erstellt { get; set; }
    }
}
