namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität ShopLanguage.
    /// </summary>
    public interface IShopLanguage : IEntity
    {
        ISpracheUsed Language { get; set; }
        IShop Shop { get; set; }
    }
}
