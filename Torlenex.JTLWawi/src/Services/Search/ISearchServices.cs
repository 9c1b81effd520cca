namespace Torlenex.JTLWawi.Services.Search
{
    using Torlenex.JTLWawi.Modell;

    /// <summary>
    /// Suche und Auswahl eines Lieferanten.
    /// </summary>
    public interface ISupplierSearchService : ISearchService<ILieferant>
    {
    }

    /// <summary>
    /// Suche und Auswahl eines Kunden.
    /// </summary>
    public interface ICustomerSearchService : ISearchService<IKunde>
    {
    }

    /// <summary>
    /// Suche und Auswahl eines Artikels.
    /// </summary>
    public interface IProductSearchService : ISearchService<IArtikel>
    {
    }

    /// <summary>
    /// Auswahl einer Kategorie.
    /// </summary>
    public interface ICategorySelectService : ISearchService<IKategorie>
    {
    }
}
