/*
 * Declares the supplier address copied into a supplier order. It also implements IBaseAdresse and
 * links back to the supplier through LieferantId and the read-only Lieferant navigation.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Lieferantenadresse einer Lieferantenbestellung.
    /// </summary>
    public interface ILieferantenBestellungsLieferant : IBaseAdresse, IEntity, ICreateableEntity
    {
        int AdressId { get; set; }
        string AdressZusatz { get; set; }
        string Anrede { get; set; }
        string Bundesland { get; set; }
        string Fax { get; set; }
        string Firma { get; set; }
        ILieferant Lieferant { get; }
        int LieferantId { get; set; }
        string Mail { get; set; }
        string Mobil { get; set; }
        string Name { get; set; }
        string Ort { get; set; }
        string Plz { get; set; }
        string Strasse { get; set; }
        string Tel { get; set; }
        string Vorname { get; set; }
        string Zusatz { get; set; }
    }
}
