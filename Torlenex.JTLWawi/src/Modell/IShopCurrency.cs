namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität ShopCurrency.
    /// </summary>
    public interface IShopCurrency : IEntity
    {
        IWaehrung Currency { get; set; }
        IShop Shop { get; set; }
    }
}
