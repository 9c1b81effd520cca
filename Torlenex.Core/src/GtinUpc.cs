/*
 * Parses, validates and generates retail article numbers in the GTIN-8, GTIN-13, GTIN-14 and
 * UPC-12 formats. Each value is stored as three parts: the digits without the check digit, a
 * format and the check digit. Parse and TryParse both go through TryParseInternal, which removes
 * separators, strips leading zeros, decides whether the last digit is a check digit and picks the
 * format from the remaining length. Parse throws where TryParse returns false. CalcChecksum
 * supplies the modulo-10 check digit for both parsing and GenerateGtin13, and GetNumberIn renders
 * a stored number in a longer format by prepending zeros.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torlenex.Utils;

namespace Torlenex.Core
{
    public struct GtinUpc
    {
        #region private consts

        /// <summary>
        /// Constants ending in OPz give a format's length without its check digit. Note that
        /// LengthGtin13OPz (12) equals LengthUpc12 and LengthGtin14OPz (13) equals LengthGtin13, so
        /// a 12- or 13-digit string could belong to two formats, and TryParseInternal has to choose
        /// between them.
        /// </summary>
        private const int LengthGtin13OPz = 12;
        private const int LengthGtin13 = 13;

        private const int LengthGtin14OPz = 13;
        private const int LengthGtin14 = 14;

        private const int LengthGtin8OPz = 7;
        private const int LengthGtin8 = 8;

        private const int LengthUpc12OPz = 11;
        private const int LengthUpc12 = 12;

        #endregion

        #region static constructors

        /// <summary>
        /// Together these accept six input lengths: 7, 8, 11, 12, 13 and 14 digits. Min and Max of
        /// this array also supply the 7 and 14 shown in the length error message.
        /// </summary>
        private static readonly int[] allowed_lengths = { LengthGtin13, LengthGtin8, LengthGtin14, LengthUpc12, LengthUpc12OPz, LengthGtin8OPz };
        private static readonly int[] lengths_without_pz = { LengthGtin13, LengthUpc12, LengthUpc12OPz, LengthGtin8OPz };
        /// <summary>
        /// The two sets overlap only at 12 and 13; those are the ambiguous lengths that
        /// TryParseInternal resolves by testing the check digit.
        /// </summary>
        private static readonly int[] lengths_with_pz = { LengthGtin14, LengthGtin13, LengthUpc12, LengthGtin8 };

        private GtinUpc(string numberWithOutChechsum, NumberFormat format, int pz)
        {
            NumberWithOutChechsum = numberWithOutChechsum;
            Format = format;
            Checksum = pz;
        }

        public static GtinUpc Parse(string number)
        {
            // The return value can be ignored here: with tryParse false, every failure path
            // throws, so reaching this line means value was filled in.
            TryParseInternal(number, false, out var value);
            return value;
        }

        public static bool TryParse(string number, out GtinUpc value)
        {
            return TryParseInternal(number, true, out value);
        }

        #endregion

        #region static mehods

        /// <summary>
        /// Because this is an iterator, the length check (and its exception) only runs when
        /// enumeration starts, not at the call. The digits of baseNumber are not checked. Each item
        /// is a 12-digit body made of the base, zero padding and a running counter, followed by a
        /// computed check digit.
        /// </summary>
        public static IEnumerable<GtinUpc> GenerateGtin13(string baseNumber)
        {
            int maxCount;
            switch (baseNumber.Length)
            {
                case 9:
                    maxCount = 999;
                    break;
                case 8:
                    maxCount = 9999;
                    break;
                case 7:
                    maxCount = 99999;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // i runs from 0 to maxCount - 1, so for a 9-digit base the counters are 0 to 998.
            for (var i = 0; i < maxCount; i++)
            {
                var entry = i.ToString();
                // The padding fills the body to 12 digits. Example: a 9-digit base with i = 5
                // gives end = 12 - 9 - 1 = 2, so the body is base + "00" + "5".
                var end = LengthGtin13OPz - baseNumber.Length - entry.Length;
                entry = baseNumber + StringExtension.Repeat("0", end) + entry;
                var checksum = CalcChecksum(entry);
                yield return new GtinUpc(entry, NumberFormat.Gtin13, checksum);
            }
        }

        private static bool TryParseInternal(string number, bool tryParse, out GtinUpc value)
        {
            // Spaces and hyphens are removed first, so grouped input such as "400-638 133393 1"
            // counts as 13 digits.
            number = number.Replace(" ", string.Empty).Replace("-", string.Empty);
            if (!number.IsOnlyDigits())
            {
                if (!tryParse)
                {
                    throw new FormatException("Bei einer Ean/UPC darf es sich nur um eine Numerischen Wert handeln.");
                }

                value = default(GtinUpc);
                return false;
            }

            var initialLength = number.Length;
            if (!allowed_lengths.Contains(initialLength))
            {
                if (!tryParse)
                {
                    throw new ArgumentOutOfRangeException(nameof(number), initialLength,
                        string.Format(CultureInfo.CurrentCulture, "Eine Ean/UPC muss zwischen {0} und {1} Zahlen haben.",
                            allowed_lengths.Min(), allowed_lengths.Max()));
                }

                value = default(GtinUpc);
                return false;
            }

            // Leading zeros are stripped while the shorter string would still be a full-length
            // code, e.g. a 14-digit input starting with "0" drops to 13 digits; initialLength
            // keeps the original count, while the remaining length decides the format below.
            var first = number.StartsWith("0");
            // The loop can strip more than once: "00" followed by 12 digits drops to 14, then 13,
            // then 12 digits, and stops because 11 is not in lengths_with_pz. Inputs of 8 digits
            // are never stripped, since 7 is not in that set.
            while (first && lengths_with_pz.Contains(number.Length - 1))
            {
                number = number.Substring(1);
                first = number.StartsWith("0");
            }

            int? pz = default(int?);
            string entryWithoutPz;

            // This test uses the original length, so 7- and 11-digit inputs skip this branch and
            // get a check digit computed later. Stripping never changes the last digit, so reading
            // it from the shortened number gives the same result.
            if (lengths_with_pz.Contains(initialLength))
            {
                pz = int.Parse(number.Last().ToString());
                entryWithoutPz = number.Substring(0, number.Length - 1);
            }
            else
            {
                entryWithoutPz = number;
            }

            NumberFormat? format = default(NumberFormat?);
            // The join of the two sets yields 13 and 12, so input is true only when the original
            // length was 12 or 13.
            var input = lengths_with_pz.Join(lengths_without_pz, a => a, b => b, (a, b) => a).Contains(initialLength);
            if (pz != null)
            {
                // The format comes from the stripped length: for example, a 14-digit input
                // beginning with "0" ends up as Gtin13.
                switch (number.Length)
                {
                    case LengthGtin13:
                        format = NumberFormat.Gtin13;
                        break;
                    case LengthGtin14:
                        format = NumberFormat.Gtin14;
                        break;
                    case LengthGtin8:
                        format = NumberFormat.Gtin8;
                        break;
                    case LengthUpc12:
                        format = NumberFormat.Upc12;
                        break;
                    default:
                        if (!tryParse)
                        {
                            throw new FormatException(string.Format(CultureInfo.CurrentCulture,
                                "Bei der Nummer {0} handelt es sich um kein Interpretierbares Format.", number));
                        }

                        value = default(GtinUpc);
                        return false;
                }

                var pruefziffer = CalcChecksum(entryWithoutPz);

                // For 8- and 14-digit inputs a mismatching check digit is rejected.
                if (pz != pruefziffer && !input)
                {
                    if (!tryParse)
                    {
                        throw new FormatException(string.Format(CultureInfo.CurrentCulture,
                            "Die Prüfziffer ist bei der Nummer inkorrekt."));
                    }

                    value = default(GtinUpc);
                    return false;
                }

                // For 12- or 13-digit input, a wrong last digit is treated as part of the number
                // instead of as a bad check digit. Example: a 12-digit input whose last digit
                // fails the UPC-12 check is reinterpreted below as a 12-digit GTIN-13 body, and a
                // new check digit is appended.
                if (pz != pruefziffer)
                {
                    pz = null;
                    entryWithoutPz = number;
                }
            }

            if (pz == null)
            {
                // Here the length is read as a body without check digit: 12 gives Gtin13, 13 gives
                // Gtin14, 7 gives Gtin8 and 11 gives Upc12.
                switch (number.Length)
                {
                    case LengthGtin13OPz:
                        format = NumberFormat.Gtin13;
                        break;
                    case LengthGtin14OPz:
                        format = NumberFormat.Gtin14;
                        break;
                    case LengthGtin8OPz:
                        format = NumberFormat.Gtin8;
                        break;
                    case LengthUpc12OPz:
                        format = NumberFormat.Upc12;
                        break;
                    default:
                        if (!tryParse)
                        {
                            throw new FormatException(string.Format(CultureInfo.CurrentCulture,
                                "Bei der Nummer {0} handelt es sich um kein Interpretierbares Format.", number));
                        }

                        value = default(GtinUpc);
                        return false;
                }

                pz = CalcChecksum(entryWithoutPz);
            }

            value = new GtinUpc(entryWithoutPz, format.Value, pz.Value);
            return true;
        }

        #endregion

        #region private methods

        private static int CalcChecksum(string number)
        {
            // Each character is parsed as a single digit, so the input must already contain only
            // digits.
            var ziffern = number.Select(x => int.Parse(x.ToString())).ToArray();

            var sum = 0;
            var multiplier = 3;
            // Weights alternate 3, 1, 3, … starting from the rightmost digit, so leading zeros add
            // nothing to the sum.
            for (var i = ziffern.Length - 1; i >= 0; i--)
            {
                sum += ziffern[i] * multiplier;
                multiplier = multiplier == 3 ? 1 : 3;
            }

            // The outer % 10 turns a sum that is a multiple of 10 into 0 rather than 10. Example:
            // the body "400638133393" has a weighted sum of 89, and (10 - 9) % 10 = 1.
            return (10 - sum % 10) % 10;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Conversion only ever prepends zeros, which keeps the stored check digit valid because
        /// leading zeros do not change the weighted sum. A request to move to a shorter format, or
        /// between Gtin8 and any other format, throws NotSupportedException.
        /// </summary>
        public string GetNumberIn(NumberFormat format)
        {
            switch (format)
            {
                case NumberFormat.Gtin13:
                    switch (Format)
                    {
                        case NumberFormat.Gtin13:
                            return Number;
                        case NumberFormat.Upc12:
                            return "0" + Number;
                        default:
                            throw new NotSupportedException("Umwandlung wird nicht unterstützt");
                    }

                case NumberFormat.Gtin8:
                    if (Format == NumberFormat.Gtin8)
                    {
                        return Number;
                    }
                    else
                    {
                        throw new NotSupportedException("Umwandlung wird nicht unterstützt");
                    }

                case NumberFormat.Upc12:
                    if (Format == NumberFormat.Upc12)
                    {
                        return Number;
                    }
                    else
                    {
                        throw new NotSupportedException("Umwandlung wird nicht unterstützt");
                    }

                case NumberFormat.Gtin14:
                    switch (Format)
                    {
                        case NumberFormat.Gtin13:
                            return "0" + Number;
                        case NumberFormat.Upc12:
                            return "00" + Number;
                        case NumberFormat.Gtin14:
                            return Number;
                        default:
                            throw new NotSupportedException("Umwandlung wird nicht unterstützt");
                    }

                default:
                    throw new ArgumentOutOfRangeException(nameof(format), format, null);
            }
        }

        public string NumberWithOutChechsum { get; }

        /// <summary>
        /// The check digit (0 to 9) is appended as a single character; for example, the body
        /// "400638133393" with checksum 1 gives "4006381333931".
        /// </summary>
        public string Number => NumberWithOutChechsum + Checksum;

        public NumberFormat Format { get; }
        public int Checksum { get; }

        /// <summary>
        /// Gtin13 is the first member, so default(GtinUpc), which TryParse returns on failure,
        /// reports Gtin13 as its format.
        /// </summary>
        public enum NumberFormat
        {
            Gtin13,
            Gtin8,
            Upc12,
            Gtin14
        }

        #endregion
    }
}
