/*
 * Moves a price to whichever of x2.50 or x7.50 within its own ten is closer, never crossing into
 * the next or previous ten.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    internal class PriceBeautifierX2_50_X7_50 : BasePriceBeautifier
    {
        public PriceBeautifierX2_50_X7_50(ILanguageService languageService) : base(languageService)
        {
        }

        public override object Identifier => PriceBeautifierFormat.X2_50_X7_50;
        protected override string NameResourceKey => "PriceBeautifier_X2_50_X7_50_Name";
        protected override string DescriptionResourceKey => "PriceBeautifier_X2_50_X7_50_Description";


        public override decimal Beautify(decimal value)
        {
            var tmp = Math.Truncate(value / 10);
            var targetOne = (tmp + 0.250m) * 10m;
            var targetTwo = (tmp + 0.750m) * 10m;
            var diffOne = Math.Abs(targetOne - value);
            var diffTwo = Math.Abs(targetTwo - value);
            // Ties go to x7.50: 45.00 is 2.50 from both 42.50 and 47.50, so it returns 47.50.
            // 49.90 gives 47.50, not 52.50.
            return diffOne < diffTwo ? targetOne : targetTwo;
        }
    }
}
