/*
 * Declares one line of a supplier order, linking article, order and delivery-slip line. Quantities
 * and the net purchase price are decimal, and MengeGeliefert sits beside Menge. The line type
 * exists both as the nullable int PosTyp and as the NSupplierPosType PosType.
 */
using System;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität LieferantenBestellungsPos.
    /// </summary>
    public interface ILieferantenBestellungsPos : IEntity, ICreateableEntity
    {
        IArtikel Artikel { get; }
        ILieferantenBestellung LieferantenBestellung { get; }
        ILieferscheinPos LieferscheinPos { get; }
        string ArtNr { get; set; }
        int ArtikelId { get; set; }
        decimal EkNetto { get; set; }
        string Hinweis { get; set; }
        string LieferantenArtNr { get; set; }
        int LieferantenBestellungId { get; set; }
        int LieferantenBestellungPosId { get; set; }
        string LieferantenBezeichnung { get; set; }
        DateTime? Lieferdatum { get; set; }
        /// <summary>
        /// LieferscheinPosId is non-nullable while LieferscheinPos is a read-only navigation.
        /// </summary>
        int LieferscheinPosId { get; set; }
        int? Liefertage { get; set; }
        decimal Menge { get; set; }
        decimal MengeGeliefert { get; set; }
        string Name { get; set; }
        string NameLieferant { get; set; }
        int? PosTyp { get; set; }
        NSupplierPosType PosType { get; set; }
        int Sort { get; set; }
        decimal Ust { get; set; }
    }
}
