/*
 * Price beautifier that keeps the whole part and sets the cents to .95, so 12.30 and 12.99 both
 * become 12.95. Negative values truncate toward zero, so -12.30 becomes -12 + 0.95 = -11.05.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX_95 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX_95(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X_95; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X_95_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X_95_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            return Math.Truncate(value) + 0.95M;
        }
        #endregion IPriceBeautifier Members
    }
}
