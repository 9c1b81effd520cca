using System;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Context known only by its identifier; its name is always the fixed placeholder.
    /// </summary>
    internal class AppCtx : IApplicationContext
    {
        #region Constructors

        public AppCtx(Guid guid)
        {
            this.Identity = guid;
            this.Name = "Unkown";
        }
        #endregion

        #region Properties
        public Guid Identity { get; }

        public string Name { get; }

        #endregion

        #region IEquatable
        /// <summary>Ermöglicht einem Datentyp Objekte zu überprüfen, um die Gleichheit des Objekts zu bestimmen.</summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen werden soll.</param>
        /// <returns>true, wenn das aktuelle Objekt dem Parameter "other" entspricht, andernfalls false.</returns>
        public bool Equals(IApplicationContext other)
        {
            // Two contexts are equal only when their identities match; a null other is never equal
            // because Guid never equals null.
            return Identity == other?.Identity;
        }  
        #endregion
    }
}
