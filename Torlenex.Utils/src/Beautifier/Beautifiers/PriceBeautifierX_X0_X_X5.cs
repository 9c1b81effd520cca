/*
 * Price beautifier that rounds to the nearest multiple of 0.05 by scaling by 20. For example,
 * 12.34 × 20 = 246.8, which rounds to 247 and gives 12.35. Math.Round on decimal rounds midpoints
 * to even, so 12.325 (246.5) rounds to 246 and gives 12.30.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX_X0_X_X5 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX_X0_X_X5(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X_X0_X_X5; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X_X0_X_X5_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X_X0_X_X5_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            return Math.Round(value * 20M) / 20M;
        }
        #endregion IPriceBeautifier Members
    }
}
