using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace Torlenex.Core.Services.Model
{
    /// <summary>
    /// A scanned GS1-128 code; its application identifiers are read from <see cref="BarcodeScanBase.RawValue"/>.
    /// </summary>
    [Serializable]
    internal class Gs1_128BarcodeScan : Gtin128BarcodeScanBase
    {
        /// <summary>The FNC1 separator as scanners send it (ASCII group separator).</summary>
        internal const char GroupSeparator = (char)29;

        /// <summary>Symbology identifier some scanners put in front of a GS1-128 code.</summary>
        private const string SymbologyIdentifier = "]C1";

        /// <summary>
        /// Splits the code into its application identifiers. A fixed-length value takes exactly
        /// its length; a variable-length one (FNC1) runs to the next separator, at most its length.
        /// An unknown identifier or a code that ends too early stops the reading; with
        /// <paramref name="throwException"/> it throws a <see cref="FormatException"/> instead.
        /// </summary>
        public override IReadOnlyDictionary<Gtin128ApplicationIdentifier, string> GetAis(bool throwException = false)
        {
            var result = new Dictionary<Gtin128ApplicationIdentifier, string>();
            var code = RawValue ?? string.Empty;
            if (code.StartsWith(SymbologyIdentifier, StringComparison.Ordinal))
            {
                code = code.Substring(SymbologyIdentifier.Length);
            }

            var known = Gtin128ApplicationIdentifier.GetKnownIdentifiers(true).ToArray();
            var position = 0;
            while (position < code.Length)
            {
                if (code[position] == GroupSeparator)
                {
                    position++;
                    continue;
                }

                var ai = known.Where(x => Matches(x, code, position)).Cast<Gtin128ApplicationIdentifier?>().FirstOrDefault();
                if (ai == null)
                {
                    if (throwException)
                    {
                        throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Unknown application identifier at position {0} of '{1}'.", position, code));
                    }

                    break;
                }

                var start = position + ai.Value.LengthOfAI;
                int length;
                if (ai.Value.FNC1)
                {
                    var end = code.IndexOf(GroupSeparator, start);
                    length = Math.Min((end < 0 ? code.Length : end) - start, ai.Value.LengthOfData);
                }
                else
                {
                    length = ai.Value.LengthOfData;
                    if (start + length > code.Length)
                    {
                        if (throwException)
                        {
                            throw new FormatException(string.Format(CultureInfo.InvariantCulture, "The value of {0} is shorter than {1} characters.", ai.Value, length));
                        }

                        break;
                    }
                }

                result[ai.Value] = code.Substring(start, length);
                position = start + length;
            }

            return new ReadOnlyDictionary<Gtin128ApplicationIdentifier, string>(result);
        }

        /// <summary>
        /// An identifier matches when its characters stand at the position; a "d" in the identifier
        /// stands for the decimal-point digit and matches any digit.
        /// </summary>
        private static bool Matches(Gtin128ApplicationIdentifier ai, string code, int position)
        {
            if (ai.AI == null || position + ai.LengthOfAI > code.Length)
            {
                return false;
            }

            for (var i = 0; i < ai.AI.Length; i++)
            {
                var expected = ai.AI[i];
                var actual = code[position + i];
                if (expected == 'd' ? !char.IsDigit(actual) : expected != actual)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
