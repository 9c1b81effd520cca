/*
 * Declares the RateOfTaxKey entity, whose read-only links tie a Steuersatz, a Warengruppe and a
 * shipment type to three tax keys: plain, Igl and UstIgl.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität RateOfTaxKey.
    /// </summary>
    public interface IRateOfTaxKey : IEntity
    {
        ISteuersatz RateOfTax { get; }
        IWarengruppe TradingGroup { get; }
        IShipmentType ShipmentMethod { get; }
        ISteuerSchluessel TaxKey { get; }
        ISteuerSchluessel TaxKeyIgl { get; }
        ISteuerSchluessel TaxKeyUstIgl { get; }
    }
}
