/*
 * Price beautifier that cuts the value to tenths and adds 0.09, so the price always ends in 9. For
 * example, 12.34 gives (123 + 0.9) / 10 = 12.39, and 12.30 also gives 12.39.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX_X9 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX_X9(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X_X9; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X_X9_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X_X9_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            return (Math.Truncate(value * 10M) + 0.9M) / 10M;
        }
        #endregion IPriceBeautifier Members
    }
}
