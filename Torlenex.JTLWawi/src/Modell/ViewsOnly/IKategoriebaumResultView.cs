using Catel.Data;
using Torlenex.JTLWawi.Modell.V102000;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Kategoriebaum-Ergebnis
    /// </summary>
    public interface IKategoriebaumResultView : IReadOnlyEntity
    {
        /// <summary>
        /// KategorieId
        /// </summary>
        int? KategorieId { get; }
        /// <summary>
        /// OberKategorieId
        /// </summary>
        int? OberKategorieId { get; }
        /// <summary>
        /// Inet
        /// </summary>
        bool Inet { get; }
        /// <summary>
        /// Aktiv
        /// </summary>
        bool Aktiv { get; }
        /// <summary>
        /// DelInet
        /// </summary>
        bool DelInet { get; }
        /// <summary>
        /// Sortierung
        /// </summary>
        int? Sortierung { get; }
        /// <summary>
        /// LEVEL
        /// </summary>
        int? Level { get; }

        /// <summary>
        /// KategorieId is nullable, so a row may have no category to load.
        /// </summary>
        IKategorie GetKategorie();

        /// <summary>
        /// OberKategorieId is nullable; a root row has no parent to resolve.
        /// </summary>
        IKategorie GetParentKategorie();
    }
}
