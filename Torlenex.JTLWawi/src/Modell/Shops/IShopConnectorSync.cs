
namespace Torlenex.JTLWawi.Modell.Shops
{
    /// <summary>
    /// Shop-Connector-Schnittstelle für die automatischen Aktualisierung von Entitäten.
    /// Exists since wawi 1.0.9
    /// </summary>
    [SuppliedVersion("1.0.0")]
    interface IShopConnectorSync : IEntity
    {
		/// <summary>
		/// Shop whose sync settings this row holds.
		/// </summary>
		int ShopId { get; set; }

		/// <summary>
		/// Entity the three direction flags below apply to.
		/// </summary>
		NShopConnectorSyncEntity Entity { get; set; }

		/// <summary>
		/// Whether changes of this entity are sent to the shop.
		/// </summary>
		bool Push { get; set; }

		/// <summary>
		/// Whether changes of this entity are fetched from the shop.
		/// </summary>
		bool Pull { get; set; }

		/// <summary>
		/// Whether deletions of this entity are synchronised.
		/// </summary>
		bool Delete { get; set; }
	}
}
