
namespace Torlenex.JTLWawi.Modell.Shops
{
    /// <summary>
    /// Allow shop connector server feature
	/// Exists since wawi 1.0.9
    /// </summary>
    [SuppliedVersion("1.0.0")]
    interface IShopConnectorFunction : IEntity
    {
		/// <summary>
		/// Shop this server feature belongs to.
		/// </summary>
		int ShopId { get; set; }

		/// <summary>
		/// A flag value of NShopConnectorFunction; the enum is Flags, so one value may combine
		/// several features.
		/// </summary>
		NShopConnectorFunction Typ { get; set; }
    }
}
