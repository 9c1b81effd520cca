namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität ShopCustomerGroup.
    /// </summary>
    public interface IShopCustomerGroup : IEntity
    {
        IShop Shop { get; set; }
        IKundenGruppe CustomerGroup { get; set; }
    }
}
