/*
 * Price beautifier that moves the value to the nearer of .50 on its whole amount or the next whole
 * amount.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX_50_X_00 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX_50_X_00(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X_50_X_00; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X_50_X_00_Name"; }
        }
        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X_50_X_00_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            var truecut = Math.Truncate(value);

            var value1 = truecut + 0.50M;
            var value2 = truecut + 1M;

            var diff1 = Math.Abs(value1 - value);
            var diff2 = Math.Abs(value2 - value);

            // Ties go to the whole amount: 12.75 is 0.25 from both 12.50 and 13, so it gives 13.
            // 12.60 gives 12.50. A whole input such as 12.00 is 0.50 from 12.50 and 1 from 13, so
            // it becomes 12.50.
            return diff2 > diff1 ? value1 : value2;
        }
        #endregion IPriceBeautifier Members
    }
}
