using Catel.Data;
using Torlenex.JTLWawi.Modell.V102000;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Unlike the general tree result, the parent id here is non-nullable, so every row carries a
    /// parent value.
    /// </summary>
    public interface IKategoriebaumShopResultView : IReadOnlyEntity
    {
        /// <summary>
        /// KategorieId
        /// </summary>
        int? KategorieId { get; }

        /// <summary>
        /// "oberKategorie"
        /// </summary>
        int OberKategorieId { get; }

        /// <summary>
        /// "inet"
        /// </summary>
        bool Inet { get; }

        /// <summary>
        /// "aktiv"
        /// </summary>
        bool Aktiv { get; }

        /// <summary>
        /// "delinet"
        /// </summary>
        bool DelInet { get; }

        /// <summary>
        /// "sortierung"
        /// </summary>
        int? Sortierung { get; }

        /// <summary>
        /// "level"
        /// </summary>
        int? Level { get; }

        /// <summary>
        /// KategorieId is nullable, so a row may have no category to load.
        /// </summary>
        IKategorie GetKategorie();

        /// <summary>
        /// Resolves from OberKategorieId.
        /// </summary>
        IKategorie GetOberKategorie();
    }
}
