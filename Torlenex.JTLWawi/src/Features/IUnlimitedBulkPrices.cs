namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Tiered prices per article. A null shop, customer group, customer or quantity leaves that
	/// field unset, and RemoveBulkPrice returns false when nothing was removed.
	/// </summary>
	public interface IUnlimitedBulkPrices : IProductService
	{
		/// <summary>
		/// Fügt eine Staffelpreisung hinzu.
		/// </summary>
		/// <param name="articleId">Die Id des Artikels.</param>
		/// <param name="netPrice">Der Nettopreis für die gegebene Menge.</param>
		/// <param name="shopId">Der Shop.</param>
		/// <param name="customerGroupId">Die Kundengruppe.</param>
		/// <param name="customerId">Der Kunde</param>
		/// <param name="quantity">Die Menge.</param>
		/// <param name="stdNetPrice">Standard-Netto-Verkaufspreis.</param>
		void AddBulkPrice(int articleId, decimal? netPrice, int? shopId = null, int? customerGroupId = null, int? customerId = null, decimal? quantity = null, decimal? stdNetPrice = null);

		/// <summary>
		/// Fügt eine prozentbasierte Staffelpreisung hinzu.
		/// </summary>
		/// <param name="articleId">Die Id des Artikels.</param>
		/// <param name="quantity">Die Menge.</param>
		/// <param name="percent">Der Prozentsatz.</param>
		/// <param name="shopId">Der Shop.</param>
		/// <param name="customerGroupId">Die Kundengruppe.</param>
		/// <param name="customerId">Der Kunde</param>
		void AddBulkPercentPrice(int articleId, decimal quantity, decimal percent, int? shopId = null, int? customerGroupId = null, int? customerId = null);
		
		/// <summary>
		/// Entfernt eine Preisstaffel.
		/// </summary>
		/// <remarks>
		/// Wenn das Preisstaffel erfolgreich entfernt wurde, wird true zurückgegeben, andernfalls false.
		/// </remarks>
		/// <param name="articleId">Die Id des Artikels.</param>
		/// <param name="shopId">Der Shop.</param>
		/// <param name="customerGroupId">Die Kundengruppe.</param>
		/// <param name="customerId">Der Kunde</param>
		/// <param name="quantity">Die Menge.</param>
		bool RemoveBulkPrice(int articleId, int? shopId = null, int? customerGroupId = null, int? customerId = null, decimal? quantity = null);
	}
}
