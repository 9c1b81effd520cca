/*
 * Two byte-backed enums and a read-only multilingual attribute contract whose GetValue defaults to
 * language 0.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    public enum FeldDatenType : byte
    {
        /// <summary>
        /// Members are numbered implicitly from 0 in declaration order, so IntegerNumber is 0 and
        /// Date is 3; reordering them changes their numeric values.
        /// </summary>
        IntegerNumber,
        DecimalNumber,
        Text,
        Date,
    }

    public enum AttributeBezugstyp : byte
    {
        Artikel,
        Kategorie,
    }

    public interface IAttribut : IMultiLanguage<IAttributSprache>, IEntity
    {
        int AttributId { get; }
        int Sortierung { get; }
        object Value { get; }
        string Name { get; }
        IArtikel Artikel { get; }
        int? ArtikelId { get; }
        object GetValue(int languageId = 0);
    }
}
