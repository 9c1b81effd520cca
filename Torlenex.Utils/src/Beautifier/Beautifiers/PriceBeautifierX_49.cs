/*
 * Price beautifier that keeps the whole part and replaces the cents with .49. Both 12.80 and 12.10
 * become 12.49, so the result can fall below the input or rise above it.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX_49 : BasePriceBeautifier
    {
        #region Constructors

        public PriceBeautifierX_49(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X_49; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X_49_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X_49_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            return Math.Truncate(value) + 0.49M;
        }
        #endregion IPriceBeautifier Members
    }
}
