/*
 * Price beautifier that keeps the tens and ends the price in 9.99. For example, 123.40 gives (12 +
 * 0.999) × 10 = 129.99. Every value from 120 up to just under 130 maps to the same 129.99.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX9_99 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX9_99(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X9_99; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X9_99_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X9_99_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            return (Math.Truncate(value / 10M) + 0.999M) * 10M;
        }
        #endregion IPriceBeautifier Members
    }
}
