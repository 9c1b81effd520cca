/*
 * Declares shipping data for an article, classified by NPriceCheckPlattformTyp and
 * NPriceCheckPlattform, with a nullable Versand and a Vergleichspreisformel string. It links to
 * its IPriceCheck through PreisId and PreisCheck.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    
    [SuppliedVersion("1.1.0.0")]
    public interface IPriceCheckShipment : IEntity, ISupportFeatures<IEntity>
    {
        int ArtikelId { get; set; }
        IArtikel Artikel { get; set; }
        NPriceCheckPlattformTyp PlattformTyp { get; set; }
        NPriceCheckPlattform Plattform { get; set; }
        int PreisId { get; set; }
        IPriceCheck PreisCheck { get; set; }
        Nullable<decimal> Versand { get; set; }
        string Vergleichspreisformel { get; set; }
    }
}
