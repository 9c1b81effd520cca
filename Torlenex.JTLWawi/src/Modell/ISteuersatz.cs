/*
 * Declares a Steuersatz: the decimal Satz for one Steuerzone and Steuerklasse, an optional
 * Priorität, and a Rowversion byte array. Of its three tax-key navigations, only the plain one
 * also has an id here.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Steuersatz.
    /// </summary>
    public interface ISteuersatz : IEntity
    {
        ISteuerzone Steuerzone { get; }
        ISteuerklasse Steuerklasse { get; }
        ISteuerSchluessel SteuerSchluessel { get; }
        ISteuerSchluessel SteuerSchluesselIgl { get; }
        ISteuerSchluessel SteuerSchluesselUstIgl { get; }
        byte? Priorität { get; set; }
        byte[] Rowversion { get; set; }
        decimal Satz { get; set; }
        int? SteuerklasseId { get; set; }
        int? SteuerschluesselId { get; set; }
        int? SteuerzoneId { get; set; }
    }
}
