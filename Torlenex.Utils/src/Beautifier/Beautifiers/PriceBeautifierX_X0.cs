/*
 * Price beautifier that cuts the value to tenths and adds one tenth, giving the next multiple of
 * 0.10. For example, 12.34 becomes (123 + 1) / 10 = 12.40. An input already on a tenth still moves
 * up, so 12.30 becomes 12.40.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX_X0 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX_X0(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X_X0; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X_X0_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X_X0_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            return (Math.Truncate(value * 10M) + 1M) / 10M;
        }
        #endregion IPriceBeautifier Members
    }
}
