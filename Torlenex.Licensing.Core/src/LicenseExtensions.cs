/*
 * Reads one product feature of a license and converts its text to the requested type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Catel;

namespace Torlenex.Licensing.Core
{
	public static class LicenseExtensions
	{
		public static T GetProductFeature<T>(this License license, string featureName) where T : IConvertible
		{
			Argument.IsNotNull(() => license);
			Argument.IsNotNullOrWhitespace(() => featureName);

			IDictionary<string, string> features = license.ProductFeatures.GetAll();

			// A missing feature yields default(T), e.g. 0 for int. A present one is converted with
			// the invariant culture, so "1.5" becomes 1.5 as a double in any locale, and text that
			// cannot be converted throws.
			if (features.All(x => x.Key != featureName))
				return default;

			return (T) Convert.ChangeType(features.SingleOrDefault(x => x.Key == featureName).Value, typeof(T), CultureInfo.InvariantCulture);
		}
	}
}
