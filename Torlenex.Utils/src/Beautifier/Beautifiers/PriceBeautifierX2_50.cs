/*
 * Truncates the price to whole tens and adds 2.50 within that ten, so the result can be below or
 * above the input. For example, 37.80 gives (3 + 0.25) * 10 = 32.50, and 12.40 gives 12.50.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier.Beautifiers
{
    // x2,50...
    internal class PriceBeautifierX2_50 : BasePriceBeautifier
    {
        public PriceBeautifierX2_50(ILanguageService languageService) : base(languageService)
        { }

        public override object Identifier => Guid.Parse("A078A4E6-1697-4CE1-8EE5-44EE7061F4FE");
        protected override string NameResourceKey => "PriceBeautifier_X2_50_Name";
        protected override string DescriptionResourceKey => "PriceBeautifier_X2_50_Description";

        public override decimal Beautify(decimal value)
        {
            return (Math.Truncate(value / 10) + 0.250m) * 10m;
        }
    }
}
