/*
 * Declares a Steuerzone by its id, with its Steuersaetze and TaxZoneCountry entries as read-only
 * sequences.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Steuerzone.
    /// </summary>
    public interface ISteuerzone : IEntity
    {
        IEnumerable<ISteuersatz> Steuersaetze { get; }
        IEnumerable<ITaxZoneCountry> TaxZoneCountries { get; }
        int SteuerzoneId { get; set; }
    }
}
