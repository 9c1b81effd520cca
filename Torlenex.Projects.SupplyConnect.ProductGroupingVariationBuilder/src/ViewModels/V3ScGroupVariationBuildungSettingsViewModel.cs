/*
 * Edits a plugin's variation-building settings, which are stored as string properties.
 * InitializeAsync parses each stored value and falls back to a default when the property is
 * absent. SaveAsync writes the values back in invariant culture, so they round-trip through the
 * same parsers. Variation mappings are child view models that can be loaded from stored JSON,
 * appended from a default config, or added and removed by commands. Saving runs the base save
 * alongside a task that saves every mapping and then writes all the properties, and it succeeds
 * only if both succeed.
 */
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Torlenex.Core.Saver.Differ;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder.ViewModels
{
    [UsedImplicitly]
    public class V3ScGroupVariationBuildungSettingsViewModel
        : PluginConfigurationBaseViewModel,
            IFixedDialogWindow,
            IOkCancelModeViewModel
    {
        /// <summary>
        /// Used only to resolve the localized Title text.
        /// </summary>
        private readonly ILanguageService _languageService;
        /// <summary>
        /// Backing fields for the commands, each created the first time its property is read and
        /// then reused.
        /// </summary>
        private ICommand _addVariationMappingCommand;
        private ICommand _removeVariationCommand;

        public static readonly PropertyData MergeChildImagesIntoParentProperty = RegisterProperty<
            V3ScGroupVariationBuildungSettingsViewModel,
            bool
        >(x => x.MergeChildImagesIntoParent);

        /// <summary>
        /// The default factory gives every instance its own empty collection, so instances never
        /// share one mappings list.
        /// </summary>
        public static readonly PropertyData AvailableVariationMappingsProperty = RegisterProperty<
            V3ScGroupVariationBuildungSettingsViewModel,
            FastObservableCollection<VariationTupleViewModel>
        >(x => x.AvailableVariationMappings, () => new FastObservableCollection<VariationTupleViewModel>());

        public static readonly PropertyData FirstBlockAsLcsProperty = RegisterProperty<
            V3ScGroupVariationBuildungSettingsViewModel,
            bool
        >(model => model.FirstBlockAsLcs);

        public static readonly PropertyData AvailableSimilarityModesProperty = RegisterProperty<
            V3ScGroupVariationBuildungSettingsViewModel,
            FastObservableCollection<ComboBoxViewModel<SimilarityMode>>
        >(
            x => x.AvailableSimilarityModes,
            () => new FastObservableCollection<ComboBoxViewModel<SimilarityMode>>()
        );

        public static readonly PropertyData SelectedSimilarityModeProperty = RegisterProperty<
            V3ScGroupVariationBuildungSettingsViewModel,
            ComboBoxViewModel<SimilarityMode>
        >(model => model.SelectedSimilarityMode);

        public static readonly PropertyData SimilarityRatioProperty = RegisterProperty<
            V3ScGroupVariationBuildungSettingsViewModel,
            decimal
        >(model => model.SimilarityRatio);

        public static readonly PropertyData CleanSingleValueFeaturesProperty = RegisterProperty<
            V3ScGroupVariationBuildungSettingsViewModel,
            bool
        >(x => x.CleanSingleValueFeatures);

        /// <summary>
        /// This list is filled from the enum when the property gets its default value. The
        /// similarity modes are added in the constructor instead.
        /// </summary>
        public static readonly PropertyData AvailableProductNamePatternProperty = RegisterProperty<
            V3ScGroupVariationBuildungSettingsViewModel,
            FastObservableCollection<ComboBoxViewModel<ProductNameGenerationPattern>>
        >(
            x => x.AvailableProductNamePattern,
            () => new FastObservableCollection<ComboBoxViewModel<ProductNameGenerationPattern>>(
                ComboBoxViewModelHelper.GenerateViewModels<ProductNameGenerationPattern>()
            )
        );

        /// <summary>
        /// The change callback keeps IsVariationService in step with the selection.
        /// </summary>
        public static readonly PropertyData SelectedProductNamePatternProperty = RegisterProperty<
            V3ScGroupVariationBuildungSettingsViewModel,
            ComboBoxViewModel<ProductNameGenerationPattern>
        >(x => x.SelectedProductNamePattern, default(ComboBoxViewModel<ProductNameGenerationPattern>), (x, y) => x.SelectedProductNameChanged());

#pragma warning disable S1144 // Unused private types or members should be removed
        /// <summary>
        /// Describes the shape of the JSON passed to AddDefaultConfig; only its Mappings list is
        /// read.
        /// </summary>
        [UsedImplicitly]
        private class PluginConfig
        {
            public IEnumerable<KeyValuePair<string, string>> Mappings { get; [UsedImplicitly] set; }
        }
#pragma warning restore S1144 // Unused private types or members should be removed

        /// <summary>
        /// A null languageService throws ArgumentNullException before any list is filled.
        /// </summary>
        public V3ScGroupVariationBuildungSettingsViewModel([NotNull] PluginModel model, SupplierModel supplier, [NotNull] ILanguageService languageService)
            : base(model, supplier)
        {
            if (languageService == null)
                throw new ArgumentNullException(nameof(languageService));

            _languageService = languageService;

            // Adds one entry per SimilarityMode value. InitializeAsync looks up the stored mode
            // among these entries, so they must exist before it runs.
            AvailableSimilarityModes.AddRange(
                ComboBoxViewModelHelper.GenerateViewModels<SimilarityMode>()
            );
        }

        public ICommand AddVariationMappingCommand =>
            _addVariationMappingCommand
            ?? (_addVariationMappingCommand = new TaskCommand(OnAddVariationMappingCommandExecuteAsync));

        public ICommand RemoveVariationCommand =>
            _removeVariationCommand
            ?? (_removeVariationCommand = new TaskCommand<VariationTupleViewModel>(
                OnRemoveVariationCommandExecuteAsync
            ));

        public FastObservableCollection<VariationTupleViewModel> AvailableVariationMappings
        {
            get => GetValue<FastObservableCollection<VariationTupleViewModel>>(
                AvailableVariationMappingsProperty
            );
        }

        /// <summary>
        /// The title is looked up by resource key on each read, so it follows the current language.
        /// </summary>
        public override string Title => _languageService.GetString("V3VcGroupVariationBuilder_VariationsErkennungsLogikTitle");

        public bool MergeChildImagesIntoParent
        {
            get => GetValue<bool>(MergeChildImagesIntoParentProperty);
            set => SetValue(MergeChildImagesIntoParentProperty, value);
        }

        public bool CleanSingleValueFeatures
        {
            get => GetValue<bool>(CleanSingleValueFeaturesProperty);
            set => SetValue(CleanSingleValueFeaturesProperty, value);
        }

        public FastObservableCollection<ComboBoxViewModel<ProductNameGenerationPattern>>
            AvailableProductNamePattern => GetValue<
                FastObservableCollection<ComboBoxViewModel<ProductNameGenerationPattern>>
            >(AvailableProductNamePatternProperty);

        public ComboBoxViewModel<ProductNameGenerationPattern> SelectedProductNamePattern
        {
            get => GetValue<ComboBoxViewModel<ProductNameGenerationPattern>>(
                SelectedProductNamePatternProperty
            );
            set => SetValue(SelectedProductNamePatternProperty, value);
        }

        /// <summary>
        /// With no pattern selected, the value counts as ByKey, so this stays false until
        /// ByVariationService is chosen.
        /// </summary>
        public bool IsVariationService =>
            (SelectedProductNamePattern?.GetValue() ?? ProductNameGenerationPattern.ByKey)
            == ProductNameGenerationPattern.ByVariationService;

        public bool FirstBlockAsLcs
        {
            get => GetValue<bool>(FirstBlockAsLcsProperty);
            set => SetValue(FirstBlockAsLcsProperty, value);
        }

        public FastObservableCollection<ComboBoxViewModel<SimilarityMode>> AvailableSimilarityModes
        {
            get => GetValue<FastObservableCollection<ComboBoxViewModel<SimilarityMode>>>(
                AvailableSimilarityModesProperty
            );
        }

        public ComboBoxViewModel<SimilarityMode> SelectedSimilarityMode
        {
            get => GetValue<ComboBoxViewModel<SimilarityMode>>(SelectedSimilarityModeProperty);
            set => SetValue(SelectedSimilarityModeProperty, value);
        }

        public decimal SimilarityRatio
        {
            get => GetValue<decimal>(SimilarityRatioProperty);
            set => SetValue(SimilarityRatioProperty, value);
        }

        /// <summary>
        /// The logger is fetched from LogManager on every access rather than stored.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(V3ScGroupVariationBuildungSettingsViewModel));

        /// <summary>
        /// IsVariationService is computed rather than stored, so its change must be raised by hand
        /// whenever the selected pattern changes.
        /// </summary>
        private void SelectedProductNameChanged()
        {
            RaisePropertyChanged(() => IsVariationService);
        }

        /// <summary>
        /// The removal runs on a thread-pool task through Task.Run, not on the calling thread.
        /// </summary>
        private Task OnRemoveVariationCommandExecuteAsync(VariationTupleViewModel item)
        {
            return Task.Run(() => OnRemoveVariationCommandExecute(item));
        }

        private void OnRemoveVariationCommandExecute(VariationTupleViewModel item)
        {
            AvailableVariationMappings.Remove(item);
        }

        private Task OnAddVariationMappingCommandExecuteAsync()
        {
            return Task.Run(() => OnAddVariationMappingCommandExecute());
        }

        /// <summary>
        /// Appends a new mapping built by the type factory, which supplies its constructor
        /// dependencies, with no values of its own.
        /// </summary>
        private void OnAddVariationMappingCommandExecute()
        {
            AvailableVariationMappings.Add(
                this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<VariationTupleViewModel>()
            );
        }

        /// <summary>
        /// Appends to the existing mappings and never replaces them; null or empty JSON does
        /// nothing. The whole array is built before AddItems, so any exception, such as malformed
        /// JSON or a missing Mappings list, is logged and leaves the collection as it was.
        /// </summary>
        public override void AddDefaultConfig(string jsonPluginConfig)
        {
            if (string.IsNullOrEmpty(jsonPluginConfig))
                return;

            try
            {
                var defaultMappings = JsonConvert
                    .DeserializeObject<PluginConfig>(jsonPluginConfig)
                    .Mappings.ToArray();

                // Each key/value pair becomes the constructor argument of one mapping view model.
                var variations = defaultMappings
                    .Select(
                        x => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<VariationTupleViewModel>(x)
                    )
                    .ToArray();

                AvailableVariationMappings.AddItems(variations);
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Ziehen der DefaultConfig.", ex);
            }
        }

        /// <summary>
        /// The base initialization runs first and the stored properties are read after it. Boolean
        /// settings default to "True" and numeric ones to "0" when absent. A value that fails to
        /// parse leaves its property unchanged rather than resetting it.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            await Task.Run(() =>
            {
                var mappingsProperty = GetProperty("Mappings", null);
                if (!string.IsNullOrEmpty(mappingsProperty))
                {
                    // Mappings are stored as a serialized Dictionary<string, string>, the same
                    // form SaveAsync writes. Each entry becomes one mapping view model, appended
                    // after any already in the list.
                    var mappings = this.GetDependencyResolver().Resolve<ISerializerService>()
                        .Deserialize<Dictionary<string, string>>(mappingsProperty)
                        .Select(
                            x => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<VariationTupleViewModel>(x)
                        )
                        .ToArray();

                    AvailableVariationMappings.AddItems(mappings);
                }

                var mergeChildImagesIntoParent = GetProperty(
                    "MergeChildImagesIntoParent",
                    bool.TrueString
                );
                if (bool.TryParse(mergeChildImagesIntoParent, out var mergeChildImagesIntoParentValue))
                {
                    MergeChildImagesIntoParent = mergeChildImagesIntoParentValue;
                }

                var similarityMode = GetProperty("SimilarityMode", "0");
                // The mode is stored as a byte and cast to the enum before lookup, so "0" selects
                // (SimilarityMode)0. Text such as "300" or "-1" fails the byte parse and leaves
                // the selection empty.
                if (byte.TryParse(similarityMode, out var similarityModeValue))
                {
                    SelectedSimilarityMode = ComboBoxViewModelHelper.ElementFor(
                        AvailableSimilarityModes,
                        (SimilarityMode) similarityModeValue
                    );
                }

                var similarityRatio = GetProperty("SimilarityRatio", "0");
                // Parsing with the invariant culture matches the invariant ToString in SaveAsync.
                // For example, "0.75" reads as 0.75 even on a machine that uses a decimal comma.
                // NumberStyles.Number also accepts a sign and thousands separators.
                if (decimal.TryParse(similarityRatio, NumberStyles.Number, CultureInfo.InvariantCulture, out var similarityRatioValue))
                {
                    SimilarityRatio = similarityRatioValue;
                }

                var firstBlockAsLcs = GetProperty("FirstBlockAsLcs", bool.TrueString);
                if (bool.TryParse(firstBlockAsLcs, out var firstBlockAsLcsValue))
                {
                    FirstBlockAsLcs = firstBlockAsLcsValue;
                }

                var variationNamesProperty = GetProperty("ProductNamePattern", "0");
                // Stored as an int, matching the int cast in SaveAsync.
                if (int.TryParse(variationNamesProperty, out var variationNamesPropertyValue))
                    SelectedProductNamePattern = ComboBoxViewModelHelper.ElementFor(
                        AvailableProductNamePattern,
                        (ProductNameGenerationPattern) variationNamesPropertyValue
                    );

                var cleanSingleValueFeatures = GetProperty(
                    "CleanSingleValueFeatures",
                    bool.TrueString
                );
                if (bool.TryParse(cleanSingleValueFeatures, out var cleanSingleValueFeaturesValue))
                {
                    CleanSingleValueFeatures = cleanSingleValueFeaturesValue;
                }
            });

            // Initializes every mapping now in the collection at once, including those added from
            // the stored Mappings, and waits until all of them finish.
            await Task.WhenAll(AvailableVariationMappings.Select(x => x.InitializeViewModelAsync()));
        }

        protected override async Task<bool> SaveAsync()
        {
            // The base save is started here but awaited only at the end, so it runs alongside the
            // mapping task.
            var saveBaseTask = base.SaveAsync();

            var saveVariationsTask = Task.Run(() =>
            {
                // Called before the child saves and before any property is written.
                UpdateExplicitViewModelToModelMappings();

                // Select is lazy, and Any stops at the first false. Each child's save is started
                // and blocked on through Result one at a time. Mappings after the first failing
                // one are never saved. On failure no property is written and the task returns
                // false.
                if (
                    AvailableVariationMappings
                        .Select(x => x.SaveViewModelAsync())
                        .Any(x => !x.Result)
                )
                    return false;

                // Identifiers are lowercased before becoming keys; where two mappings share a
                // key, the first one in the list is kept.
                var mappings = AvailableVariationMappings
                    .GroupBy(x => x.Identifier.ToLower())
                    .ToDictionary(
                    g => g.Key,
                    g => g.First().Text
                );

                // The same serializer service is used in InitializeAsync, so the stored Mappings
                // text reads back there.
                var serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();

                SetProperty("Mappings", serializerService.Serialize(mappings));
                SetProperty(
                    "MergeChildImagesIntoParent",
                    MergeChildImagesIntoParent.ToString(CultureInfo.InvariantCulture)
                );
                // GetValue is called directly on SelectedSimilarityMode, so a mode must be
                // selected when saving.
                SetProperty(
                    "SimilarityMode",
                    ((byte) SelectedSimilarityMode.GetValue()).ToString(CultureInfo.InvariantCulture)
                );
                SetProperty("SimilarityRatio", SimilarityRatio.ToString(CultureInfo.InvariantCulture));
                SetProperty("FirstBlockAsLcs", FirstBlockAsLcs.ToString(CultureInfo.InvariantCulture));
                // Like the similarity mode, this needs a selected pattern. It is written as an int
                // so the int parse in InitializeAsync reads it back.
                SetProperty(
                    "ProductNamePattern",
                    ((int) SelectedProductNamePattern.GetValue()).ToString(CultureInfo.InvariantCulture)
                );
                SetProperty(
                    "CleanSingleValueFeatures",
                    CleanSingleValueFeatures.ToString(CultureInfo.InvariantCulture)
                );

                return true;
            });

            // The mapping task is already running and writes its properties whatever the base save
            // returns. Its result counts only when the base save succeeded. Otherwise false is
            // returned without awaiting it.
            bool result = await saveBaseTask;
            if (result)
                result = await saveVariationsTask;

            return result;
        }
    }
}
