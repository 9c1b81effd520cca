/*
 * Price beautifier that drops the cents and adds one, giving the next whole amount, so 12.30
 * becomes 13. A value that is already whole still goes up: 12.00 becomes 13, not 12.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX_00 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX_00(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X_00; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X_00_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X_00_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            return Math.Truncate(value) + 1M;
        }
        #endregion IPriceBeautifier Members
    }
}
