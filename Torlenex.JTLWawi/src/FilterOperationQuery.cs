using System;
using System.Linq;
using Catel;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Lager einen einzelnen Filter
    /// Z.B. "( [#FELDNAME#] = @wert )"
    /// wird ersetzt durch
    /// "( vmArtikel.fUvp > @wert )"
    /// </summary>
    [Serializable]
    public struct FilterOperationQuery
    {
        /// <summary>
        /// Marks where the field name goes when the query itself contains it.
        /// </summary>
        public const string Fieldnameplaceholder = "[#FELDNAME#]";
        private readonly FilterOperations _key;
        private readonly string _value;

        /// <summary>
        /// A null query text throws; an empty one is allowed.
        /// </summary>
        public FilterOperationQuery(FilterOperations key, string value)
        {
            Argument.IsNotNull(() => value);
            _key = key;
            _value = value;
        }

        /// <summary>
        /// Die Filteroperation zu dieser Query
        /// </summary>
        public FilterOperations Key
        {
            get { return _key; }
        }
        /// <summary>
        /// Die Query wie sie mit der DB läuft z.b. "> @wert"
        /// </summary>
        public string Value
        {
            get { return _value; }
        }

        /// <summary>
        /// Erzeugt aus der Query ein SQL-Statement
        /// z.b: ( vmArtikel.fUvp > @wert )
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public string GenerateStatement(string fieldName)
        {
            // Without a field name the query stands alone, e.g. "(> @wert)".
            if (string.IsNullOrWhiteSpace(fieldName))
            {
                return $"({Value})";
            }
            if (Value.Contains(Fieldnameplaceholder))
            {
                // e.g. "[#FELDNAME#] = @wert" with "cName" becomes "([cName] = @wert)".
                return $"({Value.Replace(Fieldnameplaceholder, $"[{fieldName}]")})";
            }
            // Otherwise the field comes first: "([cName] > @wert)".
            return $"([{fieldName}] {Value})";
        }
    }
}
