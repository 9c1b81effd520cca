/*
 * Price beautifier that picks whichever of .49 and .99 on the same whole amount lies closer to the
 * input.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX_49_X_99 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX_49_X_99(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X_49_X_99; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X_49_X_99_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X_49_X_99_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            var truecut = Math.Truncate(value);

            var value1 = truecut + 0.49M;
            var value2 = truecut + 0.99M;

            var diff1 = Math.Abs(value1 - value);
            var diff2 = Math.Abs(value2 - value);

            // On a tie diff2 is not greater, so .99 wins: 12.74 is 0.25 from both and gives 12.99.
            // 12.30 is 0.19 from 12.49 and 0.69 from 12.99, so it gives 12.49. The next whole
            // amount's .49 is never considered.
            return diff2 > diff1 ? value1 : value2;
        }
        #endregion IPriceBeautifier Members
    }
}
