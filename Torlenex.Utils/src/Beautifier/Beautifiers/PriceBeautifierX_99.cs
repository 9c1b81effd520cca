/*
 * Price beautifier that keeps the whole part and sets the cents to .99, so every value from 12.00
 * up to just under 13 becomes 12.99. An input that already ends in .99 is returned unchanged.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX_99 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX_99(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X_99; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X_99_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X_99_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            return Math.Truncate(value) + 0.99M;
        }
        #endregion IPriceBeautifier Members
    }
}
