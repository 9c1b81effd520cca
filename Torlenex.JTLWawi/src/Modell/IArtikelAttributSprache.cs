/*
 * Localized attribute value with one settable slot per type; Wert is a read-only object view over
 * them.
 */
using System;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelAttributSprache : ILanguageEntity
    {
        int ArtikelAttributId { get; set; }
        object Wert { get; }
        string WertVarchar { get; set; }
        int? WertInt { get; set; }
        decimal WertDecimal { get; set; }
        DateTime? WertDateTime { get; set; }
    }
}
