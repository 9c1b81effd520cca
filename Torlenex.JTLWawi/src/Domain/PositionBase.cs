/*
 * Abstract base for order positions. Subclasses supply the position reference and the underlying
 * IBestellPos item, and the protected constructor means only subclasses create instances.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Domain
{
    public abstract class PositionBase : IPosition
    {
        #region Properties

        /// <inheritdoc />
        public abstract IPositionReference Reference { get; }

        /// <inheritdoc />
        public abstract IBestellPos PositionItem { get; }

        #endregion

        #region Constructor

        protected PositionBase() {}

        #endregion
    }
}
