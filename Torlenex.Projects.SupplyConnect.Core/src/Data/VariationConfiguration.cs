/*
 * Catel model mapped by Entity Framework as a complex type, so its six settings become columns of
 * the owning entity rather than a separate table. Each property reads and writes Catel's property
 * store through its registered PropertyData, and setting a value through SetValue raises Catel's
 * change notification.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Catel.Data;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [ComplexType]
    public class VariationConfiguration : ModelBase
    {
        /// <summary>
        /// These registered defaults apply to every new instance: all four bool flags are true,
        /// SimilarityMode is 1 and SimilarityRatio is 0.
        /// </summary>
        public static readonly PropertyData FirstBlockAsLcsProperty = RegisterProperty<VariationConfiguration, bool>(x => x.FirstBlockAsLcs, () => true);
        /// <summary>
        /// SimilarityMode is a raw byte. This class defines no named values or valid range for it,
        /// so the code that reads it decides what 1 means.
        /// </summary>
        public static readonly PropertyData SimilarityModeProperty = RegisterProperty<VariationConfiguration, byte>(x => x.SimilarityMode, () => 1);
        /// <summary>
        /// SimilarityRatio is a decimal with default 0m, and no bounds are checked when it is set.
        /// </summary>
        public static readonly PropertyData SimilarityRatioProperty = RegisterProperty<VariationConfiguration, decimal>(x => x.SimilarityRatio, () => 0m);
        public static readonly PropertyData SingleVariationDimensionProperty = RegisterProperty<VariationConfiguration, bool>(x => x.SingleVariationDimension, () => true);
        public static readonly PropertyData AppendVariationValueToArticleNameProperty = RegisterProperty<VariationConfiguration, bool>(x => x.AppendVariationValueToArticleName, () => true);
        public static readonly PropertyData MergeChildImagesIntoParentProperty = RegisterProperty<VariationConfiguration, bool>(x => x.MergeChildImagesIntoParent, () => true);

        public VariationConfiguration() {}

        /// <summary>
        /// Erstes Tupel im Vergleich auf LCS anwenden
        /// </summary>
        public bool FirstBlockAsLcs
        {
            // GetValue returns the registered default when nothing has been set, so a fresh
            // configuration reads FirstBlockAsLcs as true.
            get => GetValue<bool>(FirstBlockAsLcsProperty);
            set => SetValue(FirstBlockAsLcsProperty, value);
        }

        /// <summary>
        /// Ähnlichkeitsmodus
        /// </summary>
        public byte SimilarityMode
        {
            get => GetValue<byte>(SimilarityModeProperty);
            set => SetValue(SimilarityModeProperty, value);
        }

        /// <summary>
        /// Einstellung der Ähnlichkeits-Gewichtung für die Berechnung des Verhältnisses
        /// </summary>
        public decimal SimilarityRatio
        {
            get => GetValue<decimal>(SimilarityRatioProperty);
            set => SetValue(SimilarityRatioProperty, value);
        }

        /// <summary>
        /// Kategorisierung in nur einer Dimension
        /// </summary>
        public bool SingleVariationDimension
        {
            get => GetValue<bool>(SingleVariationDimensionProperty);
            set => SetValue(SingleVariationDimensionProperty, value);
        }

        /// <summary>
        /// Ergänzung des Variationsbezeichners an den BaseProductName
        /// </summary>
        public bool AppendVariationValueToArticleName
        {
            get => GetValue<bool>(AppendVariationValueToArticleNameProperty);
            set => SetValue(AppendVariationValueToArticleNameProperty, value);
        }

        /// <summary>
        /// Übernahme der Bilder der Kinder in das Elternteil
        /// </summary>
        public bool MergeChildImagesIntoParent
        {
            get => GetValue<bool>(MergeChildImagesIntoParentProperty);
            set => SetValue(MergeChildImagesIntoParentProperty, value);
        }
    }
}
