using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.Utils.Service;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Texts, images, attributes, units and special prices of articles. For langId and shopId, 0
	/// means no language or no shop.
	/// </summary>
	public interface IProductServiceV1 : IProductService
	{
		/// <summary>
		/// Fügt einen Text, der nicht zu einem Bild zugewiesen werden soll, hinzu oder überschreibt diesen.
		/// </summary>
		/// <param name="articleId"></param>
		/// <param name="values"></param>
		void AddOrUpdateProductText(int articleId, params TextValueUpdateIdentifier[] values);

		/// <summary>
		/// Fügt ein neues Bild hinzu.
		/// </summary>
		/// <param name="articleId"></param>
		/// <param name="imagePath">Der Bildpfad.</param>
		/// <param name="nr">Die Nummer des Bildes.</param>
		/// <param name="config"></param>
		/// <param name="values">Die dem Bild zuzuordnenden Texte.</param>
		void AddProductImage(int articleId, Uri imagePath, int? nr = null, ImageUpdateConfig config = null, params TextIdentifier[] values);

		/// <inheritdoc cref="AddProductImage(int, Uri, int?, ImageUpdateConfig, TextIdentifier[])"/>
		void AddProductImage(int articleId, IImageObject image, int? nr = null, ImageUpdateConfig config = null, params TextIdentifier[] values);

		/// <summary>
		/// Gibt die Bild-Ids einer Kategorie zurück.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <param name="nr"></param>
		/// <param name="identifiers"></param>
		/// <returns></returns>
		IEnumerable<int> GetCategoryImageIds(int categoryId, int? nr = null, params TextIdentifier[] identifiers);

		/// <summary>
		/// Gibt die Bild-Ids eines Artikels zurück.
		/// </summary>
		/// <param name="articleId">Die Id des Artikels.</param>
		/// <param name="nr">Die Nummer des Bildes.</param>
		/// <param name="identifiers">Die Spache]</param>
		/// <returns></returns>
		IEnumerable<int> GetProductImageIds(int articleId, int? nr = null, params TextIdentifier[] identifiers);

		/// <summary>
		/// Gibt ein Bild zurück.
		/// </summary>
		/// <param name="imageId"></param>
		/// <param name="preview"></param>
		/// <returns></returns>
		byte[] GetImageData(int imageId, bool preview=false);

		/// <summary>
		/// Async form of GetImageData with the same arguments.
		/// </summary>
		Task<byte[]> GetImageDataAsync(int imageId, bool preview = false);

		/// <summary>
		/// Fügt ein neues Artikelattribut hinzu oder aktualisiert den Bestehenden.
		/// </summary>
		/// <param name="articleId"></param>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <param name="langId"></param>
		/// <param name="shopId"></param>
		void AddOrUpdateProductAttribute(int articleId, string name, string value, int langId, int shopId = 0);

		/// <summary>
		/// Fügt ein neues Attribut hinzu oder aktualisiert den Bestehenden.
		/// </summary>
		/// <param name="id">Die Id des Artikels oder Kundengruppe, c.p: <paramref name="isArticle"/>.</param>
		/// <param name="name">Der Name des Attributes.</param>
		/// <param name="value">Der Wert des Attributes.</param>
		/// <param name="isArticle">Bestimmt, ob der Einstieg einen Artikel bezeichnet.</param>
		/// <param name="langId">Die Sprache (0 = keine).</param>
		/// <param name="shopId">Der Shop (0 = keine).</param>
		void AddOrUpdateAttribute(int id, string name, string value, bool isArticle, int langId, int shopId = 0);

		/// <summary>
		/// Fragt die Preisdetails ab.
		/// </summary>
		IQueryable<IPreisDetail> PriceDetailsQueryable { get; }

		/// <summary>
		/// Gibt alle Artikel mit angegebenem Attribut zurück.
		/// </summary>
		/// <param name="attributeName"></param>
		/// <param name="attributeArt"></param>
		/// <param name="productFilter"></param>
		/// <returns></returns>
		IEnumerable<IProductWithAttribute> GetProductsWithAttribute(string attributeName, NAttributeArt attributeArt = NAttributeArt.Any, Expression<Func<IArtikel, bool>> productFilter = null);

		/// <summary>
		/// Gibt alle Artikel ohne das Attribut bzw. Wert zurück.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="attributeName"></param>
		/// <param name="value"></param>
		/// <param name="attributeArt"></param>
		/// <param name="productFilter"></param>
		/// <returns></returns>
		IEnumerable<IArtikel100000> GetProductWithOutAttributeOrValue<T>(string attributeName, T value = default, NAttributeArt attributeArt = NAttributeArt.Any, Expression<Func<IArtikel100000, bool>> productFilter = null) where T : IConvertible;

		/// <summary>
		/// Setzt den Wert eines Attributes eines Artikels.
		/// </summary>
		/// <remarks>
		/// Wird kein vorhandenes Attribut gefunden, wird automatisch ein neues angelegt.
		/// Ist der Attributeart Attribut, lässt sich nur ein fester Wert setzen.
		/// Sonst wird einfach der erste passende Ersatzwert genommen oder das Attribut angelegt.
		/// </remarks>
		/// <typeparam name="T">Der Typ des Wertes.</typeparam>
		/// <exception cref="ArgumentException">Der angegebene Artikel hat kein passendes Attribut oder das Attribut ist vom falschen Datentyp.</exception>
		/// <param name="articleId">Die Id des Artikels.</param>
		/// <param name="attributeName">Der Name des zu suchenden Attributes.</param>
		/// <param name="value">Der zu suchende Wert.</param>
		/// <param name="langId">Die Sprache (0 = keine Sprache).</param>
		/// <param name="shopId">Die Shop (0 = keine Shop).</param>
		void SetAttributeValue<T>(int articleId, string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible;

		/// <summary>
		/// Setzt den Wert eines Attributes eines Artikels.
		/// </summary>
		/// <remarks>
		/// Wird kein vorhandenes Attribut gefunden, wird automatisch ein neues angelegt.
		/// Ist der Attributeart Attribut, lässt sich nur ein fester Wert setzen.
		/// Sonst wird einfach der erste passende Ersatzwert genommen oder das Attribut angelegt.
		/// </remarks>
		/// <typeparam name="T">Der Typ des Wertes.</typeparam>
		/// <param name="articleId">Die Id des Artikels.</param>
		/// <param name="attributeName">Der Name des zu suchenden Attributes.</param>
		/// <param name="value">Der zu suchende Wert.</param>
		/// <param name="langId">Die Sprache (0 = keine Sprache).</param>
		/// <param name="shopId">Die Shop (0 = keine Shop).</param>
		bool TrySetAttributeValue<T>(int articleId, string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible;

		/// <summary>
		/// Gibt den Wert eines Attributes eines Artikels zurück.
		/// </summary>
		/// <exception cref="ArgumentException">Der angegebene Artikel hat kein passendes Attribut oder das Attribut ist vom falschen Datentyp.</exception>
		/// <typeparam name="T">Der Datentyp des Attributes.</typeparam>
		/// <param name="articleId">Die Id des Artikels.</param>
		/// <param name="attributeName">Der Name des zu suchenden Attributes.</param>
		/// <param name="attributeArt">Es wird nur das des angegebenen Typs genommen.</param>
		/// <param name="langId">Die Sprache (0 = keine Sprache).</param>
		/// <param name="shopId">Die Shop (0 = keine Shop).</param>
		/// <param name="provider">Ein spezieller IFormatProvider für Zahlen- und Datumskonvertierung.</param>
		T GetAttributeValue<T>(int articleId, string attributeName, NAttributeArt attributeArt = NAttributeArt.Any, int langId = 0, int shopId = 0, IFormatProvider provider = null) where T : IConvertible;

		/// <summary>
		/// Gibt den Wert eines Attributes eines Artikels zurück.
		/// </summary>
		/// <typeparam name="T">Der Datentyp des Attributes.</typeparam>
		/// <param name="articleId">Die Id des Artikels.</param>
		/// <param name="attributeName">Der Name des zu suchenden Attributes.</param>
		/// <param name="item"></param>
		/// <param name="attributeArt">Es wird nur das des angegebenen Typs genommen.</param>
		/// <param name="langId">Die Sprache (0 = keine Sprache).</param>
		/// <param name="shopId">Die Shop (0 = keine Shop).</param>
		/// <param name="provider">Ein spezieller IFormatProvider für Zahlen- und Datumskonvertierung.</param>
		bool TryGetAttributeValue<T>(int articleId, string attributeName, out T item, NAttributeArt attributeArt = NAttributeArt.Any, int langId = 0, int shopId = 0, IFormatProvider provider = null) where T : IConvertible;

		/// <summary>
		/// Entfernt einen einzelnen Wert aus allen Attributen eines Artikels.
		/// </summary>
		/// <param name="articleId">Die Id des Artikels.</param>
		/// <param name="attributeName">Der Name des zu suchenden Attributes.</param>
		/// <param name="langId">Die Sprache (0 = keine Sprache).</param>
		/// <param name="shopId">Die Shop (0 = keine Shop).</param>
		void RemoveAttributeValue(int articleId, string attributeName, int langId = 0, int shopId = 0);

		/// <summary>
		/// Sucht einen Artikel.
		/// </summary>
		/// <param name="searchPattern">Suchbarer Text</param>
		/// <returns></returns>
		IQueryable<IArtikel100000> SearchArtikel(string searchPattern);

		/// <summary>
		/// Stellt sicher, dass es eine gegebene Maßeinheit gibt.
		/// </summary>
		/// <param name="salesUnit">Der Name der zu suchenden / hinzuzufügenden Maßeinheit.</param>
		/// <returns></returns>
		int EnsureSalesUnit(string salesUnit);

		/// <summary>
		/// Gibt die verfügbaren Maßeinheiten zurück.
		/// </summary>
		IQueryable<IEinheit100000> SalesUnits { get; }

		/// <summary>
		/// Fügt einen neuen Sonderpreis hinzu oder aktualisiert den vorhandenen.
		/// </summary>
		/// <param name="specialPrice">Der Sonderpreis</param>
		void AddOrUpdateSpecialPrice(ISonderpreis specialPrice);

		/// <summary>
		/// Gibt alle Reservierungen des Artikels zurück.
		/// </summary>
		/// <param name="productId"></param>
		/// <returns></returns>
		Task<IEnumerable<IReservation>> GetReservationsAsync(int productId);

		/// <summary>
		/// Gibt eine Artikeldatensatzliste zurück.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <returns></returns>
		ICollectionView CreateProductCollectionView(int categoryId);

		Task<int> DuplicateProductAsync(int productId, Settings.IDuplicationSettings settings, System.Threading.CancellationToken cancellationToken, int productStateId);

		Task<IReadOnlyCollection<IState>> ListCategoryStatesAsync(int categoryId);

		Task<IReadOnlyCollection<IState>> ListCommodityGroupStatesAsync(int commodityGroupId);
	}
}
