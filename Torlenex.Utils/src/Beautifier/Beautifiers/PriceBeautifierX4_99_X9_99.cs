/*
 * Price beautifier that divides by ten, applies the inherited rule of the nearer of .49 and .99,
 * then multiplies by ten and adds 0.09, so results end in 4.99 or 9.99. For example, 123 becomes
 * 12.3, which gives 12.49, and 124.9 + 0.09 gives 124.99.
 */
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX4_99_X9_99 : PriceBeautifierX_49_X_99
    {
        #region Constructors

        public PriceBeautifierX4_99_X9_99(ILanguageService languageService)
            : base(languageService)
        {
        }
        #endregion Constructors

        #region IPriceBeautifier Members

        public override object Identifier
        {
            get { return PriceBeautifierFormat.X4_99_X9_99; }
        }
        protected override string NameResourceKey
        {
            get { return "PriceBeautifier_X4_99_X9_99_Name"; }
        }

        protected override string DescriptionResourceKey
        {
            get { return "PriceBeautifier_X4_99_X9_99_Description"; }
        }

        public override decimal Beautify(decimal value)
        {
            value /= 10M;
            value = base.Beautify(value);
            return value * 10M + 0.09M;
        }
        #endregion IPriceBeautifier Members
    }
}
