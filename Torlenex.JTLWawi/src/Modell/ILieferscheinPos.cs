/*
 * Declares a delivery-slip line with a decimal quantity; BestellPosID is nullable, so a line need
 * not point to an order position.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität LieferscheinPos.
    /// </summary>
    public interface ILieferscheinPos : IEntity
    {
        IBestellPos BestellPos { get; }
        ILieferschein Lieferschein { get; }
        decimal Anzahl { get; set; }
        int? BestellPosID { get; set; }
        int LieferscheinID { get; set; }
        int LieferscheinPosID { get; set; }
    }
}
