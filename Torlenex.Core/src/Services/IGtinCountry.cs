/*
 * Declares the country data returned for a GTIN, including an EU flag, ISO codes, names and a
 * decimal tax value. It also declares a service that searches countries for a GTIN, with an
 * optional database name.
 */
using System.Collections.Generic;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IGtinCountry
    {
        bool IsEu { get; }

        string Iso { get; }
        string Iso3 { get; }
        string Kontinent { get; }
        string Name { get; }
        string NameEng { get; }
        string NameFra { get; }
        bool? Jugendgefahrdend { get; }
        decimal Tax { get; }
    }

    public interface IGtinLocationService : IService
    {
        IEnumerable<IGtinCountry> SearchForGtinCountries(string gtin, string database = null);
    }
}
