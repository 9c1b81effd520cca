/*
 * Describes a category in a tree. OberKategorieId is nullable and ParentKategorie points to the
 * parent, while Children yields further IKategorie items and Path is getter-only. Alongside its
 * translations, it exposes its articles, attributes, shop entries, visibility rows and discounts
 * as read-only sequences.
 */
namespace Torlenex.JTLWawi.Modell
{
    using System.Collections.Generic;
    using Torlenex.JTLWawi.Features;

    // Interface für Modell_Kategorie
    public interface IKategorie : IMultiLanguage<IKategorieSprache>, IEntity, ICreateableEntity
	{
	    bool Aktiv { get; set; }
        IEnumerable<IArtikel> Artikel { get; }
        IEnumerable<IKategorieAttribute> Attribute { get; }
        string Beschreibung { get; set; }
        IEnumerable<IKategorie> Children { get; }
        bool DelInet { get; set; }
        bool Inet { get; set; }
	    int KategorieId { get; set; }
	    string Name { get; set; }
	    int? OberKategorieId { get; set; }
        IKategorie ParentKategorie { get; }
	    string Seo { get; set; }
	    int? Sort { get; set; }
        string Path { get; }
        IEnumerable<IKategorieShop> Shops { get; }
        IEnumerable<IKategorieSichtbarkeit> Sichtbarkeiten { get; }
        IEnumerable<IKategorieRabatt> Discounts { get; }
    }
}
