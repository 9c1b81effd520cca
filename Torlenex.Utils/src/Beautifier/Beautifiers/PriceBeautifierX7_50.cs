/*
 * Price beautifier that keeps the tens of the value and sets the rest to 7.50. For example, 123.40
 * gives (12 + 0.75) × 10 = 127.50. Because it truncates rather than rounds, 129.99 also gives
 * 127.50, which is below the input.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX7_50 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX7_50(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X7_50; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X7_50_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X7_50_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            return (Math.Truncate(value / 10M) + 0.750M) * 10M;
        }
        #endregion IPriceBeautifier Members
    }
}
