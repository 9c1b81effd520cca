using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Catel.Collections;
using Catel.Data;
using Catel.Fody;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core.Saver.Differ;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.V3VcNamedVariationBuilder.Properties;

namespace Torlenex.Projects.V3VcNamedVariationBuilder.ViewModels
{
    /// <summary>
    /// Dialog that edits the variant-detection settings of one supplier. Each value is loaded in
    /// InitializeAsync and written back in SaveAsync as an invariant-culture string under its own
    /// property key.
    /// </summary>
    public class V3VcVariationBuildungSettingsViewModel : PluginConfigurationBaseViewModel, IFixedDialogWindow, IOkCancelModeViewModel
    {
        private readonly ILanguageService _languageService;

        #region Properties

        /// <summary>Gets the title of the view model.</summary>
        /// <value>The title.</value>
        public override string Title => this._languageService.GetString("V3VcNamedVariationBuilder_VariationsErkennungsLogikTitle");

        #region MergeChildImagesIntoParent
        /// <summary>
        /// Gets or sets the 'MergeChildImagesIntoParent' property value
        /// <para />
        /// Determines, wether variation images should stay in their Subfolders or being moved to the parent folder (this will create duplicates, if the images are already present in-there).
        /// </summary>
        #region Designer attributes
        [CatelIgnore]
        #endregion
        public bool MergeChildImagesIntoParent
        {
            get { return this.GetValue<bool>(MergeChildImagesIntoParentProperty); }
            set { this.SetValue(MergeChildImagesIntoParentProperty, value); }
        }

        /// <summary>Register the MergeChildImagesIntoParent property so it is known in the class.</summary>
        public static readonly PropertyData MergeChildImagesIntoParentProperty = RegisterProperty<V3VcVariationBuildungSettingsViewModel, bool>(x => x.MergeChildImagesIntoParent, false);
        #endregion

        #region AppendVariationValueToArticleName
        /// <summary>
        /// Gets or sets the 'AppendVariationValueToArticleName' property value
        /// <para />
        /// Determines, wether variation values should be appended to the article name or be used as attribute instead
        /// </summary>
        #region Designer attributes
        [CatelIgnore]
        #endregion
        public bool AppendVariationValueToArticleName
        {
            get { return this.GetValue<bool>(AppendVariationValueToArticleNameProperty); }
            set { this.SetValue(AppendVariationValueToArticleNameProperty, value); }
        }

        /// <summary>Register the AppendVariationValueToArticleName property so it is known in the class.</summary>
        public static readonly PropertyData AppendVariationValueToArticleNameProperty = RegisterProperty<V3VcVariationBuildungSettingsViewModel, bool>(x => x.AppendVariationValueToArticleName, false);
        #endregion

        #region SingleVariationDimension
        /// <summary>
        /// Gets or sets the 'SingleVariationDimension' property value
        /// <para />
        /// Determines wether to create only attributes on a single variation dimension (e.g. no attribute combinations are possible)
        /// </summary>
        #region Designer attributes
        [CatelIgnore]
        #endregion
        public bool SingleVariationDimension
        {
            get { return this.GetValue<bool>(SingleVariationDimensionProperty); }
            set { this.SetValue(SingleVariationDimensionProperty, value); }
        }

        /// <summary>Register the SingleVariationDimension property so it is known in the class.</summary>
        public static readonly PropertyData SingleVariationDimensionProperty = RegisterProperty<V3VcVariationBuildungSettingsViewModel, bool>(x => x.SingleVariationDimension, false);
        #endregion

        #region FirstBlockAsLcs
        /// <summary>
        /// Gets or sets the 'FirstBlockAsLcs' property value
        /// </summary>
        #region Designer attributes
        [CatelIgnore]
        #endregion
        public bool FirstBlockAsLcs
        {
            get { return this.GetValue<bool>(FirstBlockAsLcsProperty); }
            set { this.SetValue(FirstBlockAsLcsProperty, value); }
        }

        /// <summary>Register the FirstBlockAsLcs property so it is known in the class.</summary>
        public static readonly PropertyData FirstBlockAsLcsProperty = RegisterProperty<V3VcVariationBuildungSettingsViewModel, bool>(x => x.FirstBlockAsLcs, false);
        #endregion

        #region SelectedSimilarityMode
        /// <summary>
        /// Gets or sets the 'SelectedSimilarityMode' property value  
        /// </summary>
        #region Designer attributes
        [CatelIgnore]
        #endregion
        public ComboBoxViewModel<SimilarityMode> SelectedSimilarityMode
        {
            get { return this.GetValue<ComboBoxViewModel<SimilarityMode>>(SelectedSimilarityModeProperty); }
            set { this.SetValue(SelectedSimilarityModeProperty, value); }
        }

        /// <summary>Register the SelectedSimilarityMode property so it is known in the class.</summary>
        public static readonly PropertyData SelectedSimilarityModeProperty = RegisterProperty<V3VcVariationBuildungSettingsViewModel, ComboBoxViewModel<SimilarityMode>>(x => x.SelectedSimilarityMode);
        #endregion

        #region SimilarityRatio
        /// <summary>
        /// Gets or sets the 'SimilarityRatio' property value
        /// <para />
        /// Percentage of a plausible higher resolution, e.g. 95% similarity for Version (1,0,5) and (1,0,6)
        /// </summary>
        #region Designer attributes
        [CatelIgnore]
        #endregion
        public decimal SimilarityRatio
        {
            get { return this.GetValue<decimal>(SimilarityRatioProperty); }
            set { this.SetValue(SimilarityRatioProperty, value); }
        }

        /// <summary>Register the SimilarityRatio property so it is known in the class.</summary>
        public static readonly PropertyData SimilarityRatioProperty = RegisterProperty<V3VcVariationBuildungSettingsViewModel, decimal>(x => x.SimilarityRatio, 0);
        #endregion

        #region AvailableSimilarityModes
        /// <summary>
        /// Gets or sets the 'AvailableSimilarityModes' property value
        /// <para />
        /// All available differ strategies
        /// </summary>
        #region Designer attributes
        [CatelIgnore]
        #endregion
        public ObservableCollection<ComboBoxViewModel<SimilarityMode>> AvailableSimilarityModes
        {
            get { return this.GetValue<ObservableCollection<ComboBoxViewModel<SimilarityMode>>>(AvailableSimilarityModesProperty); }
        }

        /// <summary>Register the AvailableSimilarityModes property so it is known in the class.</summary>
        public static readonly PropertyData AvailableSimilarityModesProperty = RegisterProperty<V3VcVariationBuildungSettingsViewModel, ObservableCollection<ComboBoxViewModel<SimilarityMode>>>(x => x.AvailableSimilarityModes, () => new FastObservableCollection<ComboBoxViewModel<SimilarityMode>>());
        #endregion

        #endregion

        #region Constructor
        public V3VcVariationBuildungSettingsViewModel([JetBrains.Annotations.NotNull] PluginModel model, SupplierModel supplier) 
            : base(model, supplier)
        {
            // The list has to be filled before InitializeAsync runs, because ElementFor looks up
            // the stored mode in this collection.
            this.AvailableSimilarityModes.AddRange(ComboBoxViewModelHelper.GenerateViewModels<SimilarityMode>());
            this._languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        }
        #endregion

        #region methods 
        /// <summary>
        /// Each setting falls back to the supplier's Variation default whenever no value is stored
        /// for it. If the stored text does not parse, the property keeps its registered default:
        /// false, 0, or no selected mode.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            await Task.Run(() =>
            {
                // Booleans are written with the invariant culture as "True" or "False", and
                // bool.TryParse reads either spelling back regardless of case.
                if (bool.TryParse(this.GetProperty(nameof(this.MergeChildImagesIntoParent), this.Supplier.Variation.MergeChildImagesIntoParent.ToString(CultureInfo.InvariantCulture)), out bool mergeChildImagesIntoParent))
                {
                    this.MergeChildImagesIntoParent = mergeChildImagesIntoParent;
                }

                // The key is the literal "SimilarityMode" and not the name of a property. It must
                // stay identical to the key used in SaveAsync, or a saved mode will never be read
                // back.
                if (byte.TryParse(this.GetProperty("SimilarityMode", this.Supplier.Variation.SimilarityMode.ToString(CultureInfo.InvariantCulture)), out byte similarityMode))
                {
                    // The stored byte is cast to the enum and then matched against the available
                    // entries. This only selects an item when the value belongs to the list
                    // generated in the constructor.
                    this.SelectedSimilarityMode = this.AvailableSimilarityModes.ElementFor((SimilarityMode)similarityMode);
                }

                // The decimal is parsed, saved and its fallback built with the invariant culture,
                // so in a comma-decimal culture "0.95" still parses as 0.95.
                if(decimal.TryParse(this.GetProperty(nameof(this.SimilarityRatio), this.Supplier.Variation.SimilarityRatio.ToString(CultureInfo.InvariantCulture)), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal similarityRatio))
                {
                    this.SimilarityRatio = similarityRatio;
                }

                if (bool.TryParse(this.GetProperty(nameof(this.FirstBlockAsLcs), this.Supplier.Variation.FirstBlockAsLcs.ToString(CultureInfo.InvariantCulture)), out bool firstBlockAsLcs))
                {
                    this.FirstBlockAsLcs = firstBlockAsLcs;
                }

                if (bool.TryParse(this.GetProperty(nameof(this.AppendVariationValueToArticleName), this.Supplier.Variation.AppendVariationValueToArticleName.ToString(CultureInfo.InvariantCulture)), out bool appendVariationValueToArticleName))
                {
                    this.AppendVariationValueToArticleName = appendVariationValueToArticleName;
                }

                if (bool.TryParse(this.GetProperty(nameof(this.SingleVariationDimension), this.Supplier.Variation.SingleVariationDimension.ToString(CultureInfo.InvariantCulture)), out bool singleVariationDimension))
                {
                    this.SingleVariationDimension = singleVariationDimension;
                }
            });
        }

        /// <summary>
        /// The keys and formats here have to match the reads in InitializeAsync exactly, one key
        /// per setting. The method always returns true once every value has been written.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            return Task.Run(() =>
            {
                this.SetProperty(nameof(this.MergeChildImagesIntoParent), this.MergeChildImagesIntoParent.ToString(CultureInfo.InvariantCulture));
                // The mode is stored as its byte value, which matches the byte.TryParse in
                // InitializeAsync. This line requires a mode to be selected, because GetValue is
                // called on SelectedSimilarityMode.
                this.SetProperty("SimilarityMode", ((byte)this.SelectedSimilarityMode.GetValue()).ToString(CultureInfo.InvariantCulture));
                // Invariant formatting keeps the stored text independent of the user's culture.
                // For example, 0.95 is stored as "0.95" and never as "0,95".
                this.SetProperty(nameof(this.SimilarityRatio), this.SimilarityRatio.ToString(CultureInfo.InvariantCulture));
                this.SetProperty(nameof(this.FirstBlockAsLcs), this.FirstBlockAsLcs.ToString(CultureInfo.InvariantCulture));
                this.SetProperty(nameof(this.AppendVariationValueToArticleName), this.AppendVariationValueToArticleName.ToString(CultureInfo.InvariantCulture));
                this.SetProperty(nameof(this.SingleVariationDimension), this.SingleVariationDimension.ToString(CultureInfo.InvariantCulture));
                return true;
            });
        }
        #endregion
    }
}
