#region Imports
using System.Collections.Generic;
using Torlenex.JTLWawi.Modell;
#endregion Imports

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Defines the function of a service provided to work with JTL database and properties.
    /// Any instance of this interface is expected to already have an active connection to the database it worked with.
    /// </summary>
    public interface ITaxService : IBaseService
    {
        /// <summary>
        /// Gets a list of all tax classes in the wawi.
        /// </summary>
        IEnumerable<ISteuerklasse> TaxBrackets { get; }

        /// <summary>
        /// Gets a list of all tax rates in the wawi.
        /// </summary>
        IEnumerable<ISteuersatz> RatesOfTaxation { get; }

        /// <summary>
        /// Gets a list of all tax zones in the wawi.
        /// </summary>
        IEnumerable<ISteuerzone> TaxZones { get; }

        /// <summary>
        /// Gets a list of all tax accounts in the wawi.
        /// </summary>
        IEnumerable<ISteuerSchluessel> TaxKeys { get; }

        /// <summary>
        /// Add or new taxBracket or update an existing one.
        /// </summary>
        /// <param name="taxBracket">The item to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        ISteuerSchluessel AddOrUpdateTaxBracket(ISteuerSchluessel taxBracket);

        /// <summary>
        /// Gets the TaxClass with the given taxrate.
        /// </summary>
        /// <param name="taxRate">The given taxrate</param>
        /// <returns>The TaxClass with the given taxrate, otherwise <see langword="null"/></returns>
        ISteuerklasse GetTaxClass(decimal taxRate);
    }
}
