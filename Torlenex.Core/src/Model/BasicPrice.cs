using JetBrains.Annotations;

namespace Torlenex.Core.Model
{
    /// <summary>
    ///     The basic price.
    /// </summary>
    public class BasicPrice : PriceEntry
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BasicPrice" /> class.
        /// </summary>
        /// <param name="value">
        ///     The value.
        /// </param>
        /// <param name="purity">
        ///     The purity.
        /// </param>
        public BasicPrice(decimal value, PricePurity purity = PricePurity.Net)
            : base(value, purity) { }
    }
}
