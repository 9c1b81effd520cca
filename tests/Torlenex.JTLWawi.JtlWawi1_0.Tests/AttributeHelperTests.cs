/*
 * Calls the generic `TryTransform` method of `AttributeHelper` through reflection while the
 * culture is German. The test checks that "1.5" is read as 1.5, not 15, and is written to the
 * decimal out parameter only.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    /// <summary>
    /// The conversion that the product and category attribute setters run on a value before they store it.
    /// </summary>
    public class AttributeHelperTests
    {
        [Fact]
        public void A_value_with_a_decimal_dot_keeps_its_size_in_a_culture_with_a_decimal_comma()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // In de-DE the comma is the decimal separator; the previous culture is restored in
            // `finally`, so later tests keep theirs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // `AttributeHelper` is reached through reflection only, and its generic
                // `TryTransform` is closed over `string` to match the value passed.
                var tryTransform = typeof(JtlWawiDbContext).Assembly.GetType("SharedJtlWawiDb1_0.AttributeHelper", true)
                    .GetMethods(BindingFlags.Public | BindingFlags.Static)
                    .Single(x => x.Name == "TryTransform" && x.IsGenericMethodDefinition)
                    .MakeGenericMethod(typeof(string));
                // sValue, decValue, intValue, datValue
                var args = new object[] { "1.5", null, null, null, null };

                Assert.True((bool)tryTransform.Invoke(null, args));
                // Out parameters come back through `args`: index 2 must be exactly 1.5m, and index
                // 3 must stay null.
                Assert.Equal(1.5m, args[2]);
                Assert.Null(args[3]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
