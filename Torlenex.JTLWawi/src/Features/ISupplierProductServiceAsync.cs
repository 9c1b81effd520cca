using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Async supplier articles and their purchase prices by volume. The prices are matched by
	/// minimum quantity or by their own id.
	/// </summary>
	public interface ISupplierProductServiceAsync : IProductServiceAsync
	{
		/// <summary>
		/// Fragt die Liefeartikel ab.
		/// </summary>
		/// <param name="predicte"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<IReadOnlyCollection<ILieferArtikel100000>> QuerySupplierProductsAsync(Expression<System.Func<ILieferArtikel100000, bool>> predicte, CancellationToken cancellationToken = default);

		/// <summary>
		/// Fügt den neuen Liefertartikel hinzu oder aktualisiert den bestehenden.
		/// </summary>
		/// <param name="supplierProduct"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task AddOrUpdateSupplierProductAsync(ILieferArtikel100000 supplierProduct, CancellationToken cancellationToken = default);

		/// <summary>
		/// Entfernt den Lieferantenartikel.
		/// </summary>
		Task RemoveSupplierProductAsync(int supplierProductId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gibt die volumenabhängigen Einkaufspreise des Lieferantenartikel zurück.
		/// </summary>
		/// <param name="supplierProductId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<IReadOnlyCollection<ILieferantArtikelPreis>> GetSupplierProductVolumePurchasePricesAsync(int supplierProductId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Löscht die volumenabhängigen Einkaufspreise des Lieferantenartikel.
		/// </summary>
		/// <param name="supplierProductId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task ClearSupplierProductVolumePurchasesPricesAsync(int supplierProductId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Ersetzt die volumenabhängigen Einkaufspreise des Lieferantenartikel.
		/// </summary>
		/// <param name="supplierProductId"></param>
		/// <param name="cancellationToken"></param>
		/// <param name="prices"></param>
		/// <returns></returns>
		Task ReplaceSupplierProductVolumePurchasePricesAsync(int supplierProductId, CancellationToken cancellationToken = default, params ILieferantArtikelPreis[] prices);

		/// <summary>
		/// Entfernt den volumenabhängigen Einkaufspreis nach Mindestbestellmenge des Lieferantenartikels.
		/// </summary>
		/// <param name="supplierProductId"></param>
		/// <param name="minQuantity"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task RemoveSupplierProductVolumePurchasePriceAsync(int supplierProductId, decimal minQuantity, CancellationToken cancellationToken = default);

		/// <summary>
		/// Entfernt den volumenabhängigen Einkaufspreis anhand seiner eindeutigen Id.
		/// </summary>
		/// <param name="supplierProductVolumePriceId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task RemoveSupplierProductVolumePurchasePriceAsync(int supplierProductVolumePriceId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Fügt den neuen volumenabhängigen Einkaufspreis des Lieferantenartikels hinzu oder aktualisiert den bestehenden nach Mindestbestellmenge des Lieferantenartikels.
		/// </summary>
		/// <param name="price"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task AddOrUpdateSupplierProductVolumePurchasePriceAsync(ILieferantArtikelPreis price, CancellationToken cancellationToken = default);

		Task<int> DuplicateSupplierProductAsync(int productId, Settings.IDuplicationSettings settings, CancellationToken cancellationToken = default);

		Task<IReadOnlyCollection<ILieferantArtikelPreis>> ListAsync(int supplierProductId, CancellationToken cancellationToken = default);
	}
}
