using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Torlenex.Core.Services.Implementation
{
    internal partial class GtinLocationService
    {
        /// <summary>
        /// GS1 company prefixes (first three digits of a GTIN-13) and the countries of the GS1 member
        /// organisation that hands them out: "from-to:ISO[,ISO]". Ranges that are not listed (restricted
        /// distribution, coupons, ISBN/ISSN) belong to no country.
        /// </summary>
        private const string PrefixTable =
            "000-019:US;030-039:US;060-139:US;300-379:FR,MC;380:BG;383:SI;385:HR;387:BA;389:ME;400-440:DE;450-459:JP;490-499:JP;" +
            "460-469:RU;470:KG;471:TW;474:EE;475:LV;476:AZ;477:LT;478:UZ;479:LK;480:PH;481:BY;482:UA;483:TM;484:MD;485:AM;" +
            "486:GE;487:KZ;488:TJ;489:HK;500-509:GB;520-521:GR;528:LB;529:CY;530:AL;531:MK;535:MT;539:IE;540-549:BE,LU;560:PT;" +
            "569:IS;570-579:DK;590:PL;594:RO;599:HU;600-601:ZA;603:GH;604:SN;608:BH;609:MU;611:MA;613:DZ;615:NG;616:KE;618:CI;" +
            "619:TN;620:TZ;621:SY;622:EG;623:BN;624:LY;625:JO;626:IR;627:KW;628:SA;629:AE;640-649:FI;690-699:CN;700-709:NO;" +
            "729:IL;730-739:SE;740:GT;741:SV;742:HN;743:NI;744:CR;745:PA;746:DO;750:MX;754-755:CA;759:VE;760-769:CH;770-771:CO;" +
            "773:UY;775:PE;777:BO;778-779:AR;780:CL;784:PY;786:EC;789-790:BR;800-839:IT;840-849:ES;850:CU;858:SK;859:CZ;860:RS;" +
            "865:MN;867:KP;868-869:TR;870-879:NL;880:KR;884:KH;885:TH;888:SG;890:IN;893:VN;896:PK;899:ID;900-919:AT;930-939:AU;" +
            "940-949:NZ;955:MY;958:MO";

        private static readonly HashSet<string> EuCountries = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "AT", "BE", "BG", "HR", "CY", "CZ", "DK", "EE", "FI", "FR", "DE", "GR", "HU", "IE", "IT", "LV", "LT", "LU", "MT", "NL",
            "PL", "PT", "RO", "SK", "SI", "ES", "SE"
        };

        /// <summary>
        /// Finds the countries whose GS1 organisation issued the GTIN's prefix. A GTIN-12 (UPC) counts as a
        /// GTIN-13 with a leading zero, a GTIN-14 without its indicator digit.
        /// </summary>
        /// <param name="gtin">GTIN-8, -12, -13 or -14.</param>
        /// <param name="database">Not used: the prefix table is shipped with this service.</param>
        public IEnumerable<IGtinCountry> SearchForGtinCountries(string gtin, string database = null)
        {
            var digits = new string((gtin ?? string.Empty).Where(char.IsDigit).ToArray());
            if (digits.Length == 12) digits = "0" + digits;
            else if (digits.Length == 14) digits = digits.Substring(1);
            else if (digits.Length != 8 && digits.Length != 13) return Enumerable.Empty<IGtinCountry>();

            var prefix = int.Parse(digits.Substring(0, 3), CultureInfo.InvariantCulture);
            foreach (var entry in PrefixTable.Split(';'))
            {
                var parts = entry.Split(':');
                var range = parts[0].Split('-');
                var from = int.Parse(range[0], CultureInfo.InvariantCulture);
                var to = int.Parse(range[range.Length - 1], CultureInfo.InvariantCulture);
                if (prefix >= from && prefix <= to)
                    return parts[1].Split(',').Select(CreateCountry).ToList();
            }
            return Enumerable.Empty<IGtinCountry>();
        }

        private static IGtinCountry CreateCountry(string iso)
        {
            try
            {
                var region = new RegionInfo(iso);
                return new GtinCountry(iso, EuCountries.Contains(iso), region.ThreeLetterISORegionName, region.DisplayName, region.EnglishName);
            }
            catch (ArgumentException)
            {
                // The runtime knows no region data for this code: only the ISO code is given.
                return new GtinCountry(iso, EuCountries.Contains(iso), null, null, null);
            }
        }
    }
}
