using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager(
                        "Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder.Properties.Resources",
                        typeof(Resources).Assembly
                    );

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        public static string ProductNameGenerationPattern_ByExtraction_Name =>
            ResourceManager.GetString("ProductNameGenerationPattern_ByExtraction_Name", resourceCulture);

        public static string ProductNameGenerationPattern_ByKey_Name =>
            ResourceManager.GetString("ProductNameGenerationPattern_ByKey_Name", resourceCulture);

        public static string ProductNameGenerationPattern_ByTargetFatherName_Name =>
            ResourceManager.GetString("ProductNameGenerationPattern_ByTargetFatherName_Name", resourceCulture);

        public static string ProductNameGenerationPattern_ByVariationService_Name =>
            ResourceManager.GetString("ProductNameGenerationPattern_ByVariationService_Name", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationBuilder_CleanSingleValueFeatures_Label =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationBuilder_CleanSingleValueFeatures_Label", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationBuilder_MergeChildImagesIntoParent_Label =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationBuilder_MergeChildImagesIntoParent_Label", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationBuilder_MergeChildImagesIntoParent_Tooltip =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationBuilder_MergeChildImagesIntoParent_Tooltip", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationsErkennungsLogikTitle =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationsErkennungsLogikTitle", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationService_FirstBlockAsLcs =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationService_FirstBlockAsLcs", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationService_ProductNamePattern =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationService_ProductNamePattern", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationService_SimilarityModes =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationService_SimilarityModes", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationService_SimilarityRatio =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationService_SimilarityRatio", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationService_VariationIdentifiers =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationService_VariationIdentifiers", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationService_VariationMappings =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationService_VariationMappings", resourceCulture);

        public static string V3VcGroupVariationBuilder_VariationService_VariationName =>
            ResourceManager.GetString("V3VcGroupVariationBuilder_VariationService_VariationName", resourceCulture);
    }
}
