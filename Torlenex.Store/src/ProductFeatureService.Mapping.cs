using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Helper;

namespace Torlenex.Store
{
	internal partial class ProductFeatureService
	{
		/// <summary>
		/// Maps a local feature onto the stored feature by taking over its identifier. Returns
		/// true when the identifier changed, false when the entry already pointed at it.
		/// </summary>
		private bool UpdateFeature(IVariationCombinationService service, ProductFeatureEntry featureEntry, VariationTuple feature)
		{
			IProductFeatureIdentifier identifier = featureEntry;
			if (identifier.Identifier == feature.Feature.EigenschaftId)
				return false;

			identifier.Identifier = feature.Feature.EigenschaftId;
			return true;
		}

		/// <summary>
		/// Maps a local feature value onto the stored value by taking over its identifier.
		/// </summary>
		private void UpdateFeatureValue(IVariationCombinationService service, ProductFeatureEntryValue entryValue, VariationValueTuple value)
		{
			IProductFeatureIdentifier identifier = entryValue;
			identifier.Identifier = value.FeatureValue.EigenschaftWertId;
		}
	}
}
