/*
 * Provides the settings page for the QuareZo PPS part of the plugin, backed by the application
 * settings. InitializeAsync reads article attributes of text field types and plain warehouses from
 * the tenant database into combo lists. It then wraps the settings in Model and restores the
 * chosen component fields by matching stored titles against those lists, so the lists must be
 * filled first. The two delimiter lists exclude each other: choosing a delimiter in one removes it
 * from the other and returns the one it replaced. SaveAsync writes the explicit mappings and the
 * field list, saves the model, and reports any failure to the user before throwing.
 */
using Catel.Collections;
using Catel.IoC;
using Catel.MVVM;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.Mvvm;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.NetStock.ViewModels
{
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V102000.Warehouse;
    using Torlenex.Utils.Service;
    using System.Data.Common;
    using System.Linq;
    using Torlenex.Core.Database;
    using Catel.Data;
    using Catel.Services;

    internal class QuareZoPpsSettingsViewModel : PluginSettingsViewModel
    {
        /// <summary>
        /// Number of "Menge&lt;quantity delimiter&gt;Artikelnummer&lt;article delimiter&gt;" groups
        /// in ProductInfoExample; with ";" and "|" the text is "Menge;Artikelnummer|" four times,
        /// ending in a trailing "|".
        /// </summary>
        private const int RepeatOutput = 4;
        protected const int FieldTypeFreetext = 3;
        protected const int FieldTypeShortText = 12;
        /// <summary>
        /// Holds each loaded attribute with its name for language id 0 and its field type id; it is
        /// filled only by InitializeAsync and keeps only text field types.
        /// </summary>
        private readonly IList<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, string, int>> _attributes = new List<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, string, int>>();
        /// <summary>
        /// This order is the canonical order that ListChanged restores in either delimiter list
        /// after an item is put back.
        /// </summary>
        private readonly string[] _availableDelimiters = new[] { "|", ";", ":", "#", "~" };
        /// <summary>
        /// Set when the attribute query throws; SaveAsync then leaves the stored field list
        /// untouched instead of overwriting it with the selection, which is empty or partial in
        /// that case.
        /// </summary>
        private bool _attributesLoadFailed;
        private readonly JTLWawi.IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private readonly ILanguageService _languageService;
        private readonly IMessageService _messageService;
        /// <summary>
        /// Turns an attribute tuple into a combo entry titled with the attribute name, whose value
        /// pairs the attribute with its field type id; it is built through the type factory.
        /// </summary>
        private readonly Func<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, string, int>, ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>> _selector = x => x.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>>(x.Item2, new Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>(x.Item1, x.Item3));

        public QuareZoPpsSettingsViewModel(ILanguageService languageService, IMessageService messageService, JTLWawi.IJtlWawiDatabaseService jtlWawiDatabaseService)
            : base("QuareZo PPS")
        {
            _languageService = languageService;
            _messageService = messageService;
            _jtlWawiDatabaseService = jtlWawiDatabaseService;

            // Each AddItems call enumerates the Select again, so the two lists get separate
            // ComboBoxViewModel instances for the same five delimiters.
            AvailableQuantityArticleDelimiter.AddItems(_availableDelimiters.Select(x => this.GetTypeFactory().CreateInstanceWithParameters<ComboBoxViewModel<string>>(x, x)));
            AvailableArticleDelimiter.AddItems(_availableDelimiters.Select(x => this.GetTypeFactory().CreateInstanceWithParameters<ComboBoxViewModel<string>>(x, x)));
        }

        public static readonly PropertyData SelectedComponentAttributesProperty = RegisterProperty(nameof(SelectedComponentAttributes),
            typeof(FastObservableCollection<ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>>),
            () => new FastObservableCollection<ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>>());

        public static readonly PropertyData AvailableArticleDelimiterProperty = RegisterProperty(nameof(AvailableArticleDelimiter),
            typeof(FastObservableCollection<ComboBoxViewModel<string>>),
            () => new FastObservableCollection<ComboBoxViewModel<string>>());

        public static readonly PropertyData AvailableQuantityArticleDelimiterProperty = RegisterProperty(nameof(AvailableQuantityArticleDelimiter),
            typeof(FastObservableCollection<ComboBoxViewModel<string>>),
            () => new FastObservableCollection<ComboBoxViewModel<string>>());

        public static readonly PropertyData AvailableComponentFieldsProperty = RegisterProperty(nameof(AvailableComponentFields),
            typeof(FastObservableCollection<ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>>),
            () => new FastObservableCollection<ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>>());

        public FastObservableCollection<ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>> SelectedComponentAttributes => GetValue<FastObservableCollection<ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>>>(SelectedComponentAttributesProperty);
        public FastObservableCollection<ComboBoxViewModel<string>> AvailableArticleDelimiter => GetValue<FastObservableCollection<ComboBoxViewModel<string>>>(AvailableArticleDelimiterProperty);
        public FastObservableCollection<ComboBoxViewModel<string>> AvailableQuantityArticleDelimiter => GetValue<FastObservableCollection<ComboBoxViewModel<string>>>(AvailableQuantityArticleDelimiterProperty);

        public static readonly PropertyData ArticleDelimiterProperty = RegisterProperty(nameof(ArticleDelimiter), typeof(ComboBoxViewModel<string>),
            null, (sender, e) => ((QuareZoPpsSettingsViewModel)sender).OnArticleDelimiterChanged(e)
        );

        /// <summary>
        /// In Explicit mode the value reaches the model only when SaveAsync calls
        /// UpdateExplicitViewModelToModelMappings; the converter is given the name of the
        /// collection that holds the selectable entries.
        /// </summary>
        [ViewModelToModel("Model", "QuareZoPpsBomArticleDelimiter", Mode = ViewModelToModelMode.Explicit, ConverterType = typeof(ComboBoxViewModelToModelConverter<string, QuareZoPpsSettingsViewModel>), AdditionalConstructorArgs = new object[] { "AvailableArticleDelimiter" })]
        public ComboBoxViewModel<string> ArticleDelimiter
        {
            get => GetValue<ComboBoxViewModel<string>>(ArticleDelimiterProperty);
            set => SetValue(ArticleDelimiterProperty, value);
        }

        /// <summary>
        /// The article delimiter just chosen leaves the quantity list, and the one it replaced goes
        /// back into it.
        /// </summary>
        private void OnArticleDelimiterChanged(AdvancedPropertyChangedEventArgs e)
        {
            ListChanged(e, AvailableQuantityArticleDelimiter);
        }

        public static readonly PropertyData ModelProperty = RegisterProperty(nameof(Model), typeof(ISettingsModel));

        public static readonly PropertyData QuantityArticleDelimiterProperty = RegisterProperty(nameof(QuantityArticleDelimiter), typeof(ComboBoxViewModel<string>),
            null, (sender, e) => ((QuareZoPpsSettingsViewModel)sender).OnQuantityArticleDelimiterChanged(e)
        );

        public static readonly PropertyData IsProductionEnabledProperty = RegisterProperty(nameof(IsProductionEnabled), typeof(bool));

        public static readonly PropertyData EnabledProperty = RegisterProperty(nameof(Enabled), typeof(bool));

        private void OnQuantityArticleDelimiterChanged(AdvancedPropertyChangedEventArgs e)
        {
            ListChanged(e, AvailableArticleDelimiter);
        }

        /// <summary>
        /// Example: the quantity list holds "|;:#~" and the article delimiter changes from null to
        /// ";", which leaves "|:#~". When it then changes to "#", ";" is appended, giving "|:#~;".
        /// The loop moves it to index 1, giving "|;:#~", and "#" is removed, giving "|;:~".
        /// </summary>
        private void ListChanged(AdvancedPropertyChangedEventArgs e, System.Collections.ObjectModel.ObservableCollection<ComboBoxViewModel<string>> list)
        {
            var removeValue = e.OldValue as ComboBoxViewModel<string>;
            var newValue = e.NewValue as ComboBoxViewModel<string>;
            if (removeValue != null)
            {
                // A new instance is added, so the list does not share the object still held by the
                // other delimiter property.
                list.Add(new ComboBoxViewModel<string>(removeValue.Title, removeValue.GetValue()));
                // The loop walks the canonical order ascending, so every item found for slot i
                // sits at index i or later. Each Move only shifts items at i and above, leaving
                // slots already placed intact.
                for (var i = 0; i < _availableDelimiters.Length; i++)
                {
                    // SingleOrDefault throws if a delimiter value appears more than once in the
                    // list.
                    var value = list.SingleOrDefault(x => x.GetValue() == _availableDelimiters[i]);
                    if (value != null)
                    {
                        var index = list.IndexOf(value);
                        if (index != i)
                        {
                            list.Move(index, i);
                        }
                    }
                }
            }
            if (newValue != null)
            {
                // If the new value is not in the list, Remove gets null and leaves the list
                // unchanged.
                var value = list.SingleOrDefault(x => x.GetValue() == newValue.GetValue());
                list.Remove(value);
            }
            // ProductInfoExample is computed from both delimiters and has no backing property, so
            // its change is raised by hand.
            RaisePropertyChanged(nameof(ProductInfoExample));
        }

        [Model]
        public ISettingsModel Model
        {
            get => GetValue<ISettingsModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        [ViewModelToModel("Model", "QuareZoPpsBomQuantityDelimiter", Mode = ViewModelToModelMode.Explicit, ConverterType = typeof(ComboBoxViewModelToModelConverter<string, QuareZoPpsSettingsViewModel>), AdditionalConstructorArgs = new object[] { "AvailableQuantityArticleDelimiter" })]
        public ComboBoxViewModel<string> QuantityArticleDelimiter
        {
            get => GetValue<ComboBoxViewModel<string>>(QuantityArticleDelimiterProperty);
            set => SetValue(QuantityArticleDelimiterProperty, value);
        }

        /// <summary>
        /// Only written to the model on save, unlike Enabled, which has no Explicit mode.
        /// </summary>
        [ViewModelToModel("Model", "QuareZoPpsBomEnabled", Mode = ViewModelToModelMode.Explicit)]
        public bool IsProductionEnabled
        {
            get => GetValue<bool>(IsProductionEnabledProperty);
            set => SetValue(IsProductionEnabledProperty, value);
        }

        [ViewModelToModel("Model", "Enabled")]
        public bool Enabled
        {
            get => GetValue<bool>(EnabledProperty);
            private set => SetValue(EnabledProperty, value);
        }

        /// <summary>
        /// Returns null until both delimiters are chosen. Each combo entry is turned into text by
        /// its conversion to string.
        /// </summary>
        public string ProductInfoExample
        {
            get
            {
                if (QuantityArticleDelimiter == null || ArticleDelimiter == null)
                {
                    return null;
                }

                var builder = new System.Text.StringBuilder();
                for (var i = 0; i < RepeatOutput; i++)
                {
                    builder.Append("Menge");
                    builder.Append((string)QuantityArticleDelimiter);
                    builder.Append("Artikelnummer");
                    builder.Append((string)ArticleDelimiter);
                }

                return builder.ToString();
            }
        }

        public static readonly PropertyData AvailableWarehouseMappingsProperty = RegisterProperty(nameof(AvailableWarehouseMappings),
            typeof(FastObservableCollection<ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000>>),
            () => new FastObservableCollection<ComboBoxViewModel<IWarenlager102000>> { AutomaticallyDispatchChangeNotifications = true });

        public static readonly PropertyData SelectedWarehouseProperty = RegisterProperty(nameof(SelectedWarehouse), typeof(ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000>));

        public static readonly PropertyData SelectedTargetWarehouseProperty = RegisterProperty(nameof(SelectedTargetWarehouse), typeof(ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000>));

        /// <summary>
        /// Field type ids treated as text.
        /// </summary>
        private static readonly int[] textFieldTypes = { FieldTypeFreetext, FieldTypeShortText };
        private static readonly Common.Logging.ILog logger = Common.Logging.LogManager.GetLogger(typeof(QuareZoPpsSettingsViewModel));

        public FastObservableCollection<ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>> AvailableComponentFields => GetValue<FastObservableCollection<ComboBoxViewModel<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, int>>>>(AvailableComponentFieldsProperty);
        public FastObservableCollection<ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000>> AvailableWarehouseMappings => GetValue<FastObservableCollection<ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000>>>(AvailableWarehouseMappingsProperty);

        /// <summary>
        /// The raw-material and finished-goods locations both choose from
        /// AvailableWarehouseMappings, and each is stored through the converter as a warehouse id.
        /// </summary>
        [ViewModelToModel("Model", "QuareZoPpsBomRawLocation", Mode = ViewModelToModelMode.Explicit, ConverterType = typeof(WarehouseViewModelToModelConverter), AdditionalConstructorArgs = new object[] { "AvailableWarehouseMappings" })]
        public ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000> SelectedWarehouse
        {
            get => GetValue<ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000>>(SelectedWarehouseProperty);
            set => SetValue(SelectedWarehouseProperty, value);
        }

        [ViewModelToModel("Model", "QuareZoPpsBomFinishedLocation", Mode = ViewModelToModelMode.Explicit, ConverterType = typeof(WarehouseViewModelToModelConverter), AdditionalConstructorArgs = new object[] { "AvailableWarehouseMappings" })]
        public ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000> SelectedTargetWarehouse
        {
            get => GetValue<ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000>>(SelectedTargetWarehouseProperty);
            set => SetValue(SelectedTargetWarehouseProperty, value);
        }

        /// <summary>
        /// Only the attribute load is guarded. Its failure sets _attributesLoadFailed and is
        /// logged, while an exception from the warehouse query ends initialisation.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            try
            {
                var temp = new List<Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, string, int>>();
                using (var service = _jtlWawiDatabaseService.GetElementByLogtinTenant<JTLWawi.IAttributeService>())
                {
                    // Joins each attribute to its language row with SprachId 0 and keeps only
                    // non-multilingual article attributes. An attribute with no such language row
                    // is dropped.
                    var res = from t in service.Attributs
                              join l in service.AttributLanguages on new { AttributId = t.AttributId, SprachId = 0 } equals new { l.AttributId, SprachId = l.SprachId }
                              where t.Bezugstyp == JTLWawi.Modell.NAttributeReferenceType.Article && !t.IstMehrsprachig
                              select new { Attribute = t, Name = l.Name, Type = t.FeldTypId };

                    foreach (var x in res)
                    {
                        temp.Add(new Tuple<JTLWawi.Modell.AttributeUsage.IAttribut, string, int>(x.Attribute, x.Name, x.Type));
                    }

                    // Only free text and short text field types are kept, both for _attributes and
                    // for the selectable component fields.
                    _attributes.AddRange(temp.Where(x => textFieldTypes.Contains(x.Item3)));
                    AvailableComponentFields.AddItems(_attributes.Where(x => textFieldTypes.Contains(x.Item3)).Select(_selector));
                }
            }
            catch (Exception e)
            {
                _attributesLoadFailed = true;
                logger.Error("Error on loading attributes for NetStock Settings.", e);
            }

            using (var whs = _jtlWawiDatabaseService.GetElementByLogtinTenant<JTLWawi.IWareHouseManagementService>())
            {
                // Only active warehouses whose target and source warehouse ids are both null or 0
                // become options, each titled by its name.
                var items = whs.WereStorages.ToArray().OfType<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000>().ToArray().Where(x => (x.Active)).Where(x => x.ZielLagerId.GetValueOrDefault() == 0 && x.QuellLagerId.GetValueOrDefault() == 0).Select(x => new ComboBoxViewModel<JTLWawi.Modell.V102000.Warehouse.IWarenlager102000>(x.Name, x)).ToArray();
                AvailableWarehouseMappings.AddItems(items);
            }

            await base.InitializeAsync();
            // Model wraps Properties.Settings.Default, and setting it after base initialisation
            // gives the ViewModelToModel mappings their source.
            this.Model = this.GetDependencyResolver().Resolve<IApplicationSettingsWrapperService>().GenerateWrapper(Properties.Settings.Default);

            // The setting is a comma-separated list of titles: "A, B" becomes ["A","B"], and a
            // null or empty setting becomes an empty array.
            var models = Torlenex.Projects.NetStock.Properties.Settings.Default.QuareZoPpsBomFields?.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)?.Select(x => x.Trim())?.ToArray() ?? new string[0];
            if (models.Any())
            {
                foreach (var component in models)
                {
                    // Matching is by title against the loaded fields. Titles not found, for
                    // example after a failed attribute load, are skipped, and a title listed twice
                    // adds the same entry twice.
                    var result = AvailableComponentFields.FirstOrDefault(x => x.Title == component);
                    if (result != null)
                    {
                        SelectedComponentAttributes.Add(result);
                    }
                }
            }

            // Filling the lists and the selection above must not count as user edits, so the dirty
            // flag is cleared last.
            IsDirty = false;
        }

        protected override async Task<bool> SaveAsync()
        {
            var exceptions = new List<Exception>();

            // With no model there is nothing to write, so saving reports success without touching
            // the settings.
            await base.SaveAsync();
            if (Model == null)
            {
                return true;
            }

            // Pushes the Explicit-mode properties, the delimiters, the enabled flag and both
            // warehouses, into Model.
            UpdateExplicitViewModelToModelMappings();

            if (!_attributesLoadFailed)
            {
                // Joined with ", " so that the split and trim in InitializeAsync read it back as
                // the same titles; it is written before the model is saved.
                Torlenex.Projects.NetStock.Properties.Settings.Default.QuareZoPpsBomFields = string.Join(", ", SelectedComponentAttributes.Select(x => x.Title));
            }
            try
            {
                this.Model.Save();
            }
            catch (Exception e)
            {
                // The save error is collected rather than rethrown, so the user sees a message
                // before the exception leaves this method.
                exceptions.Add(new Exception("Fehler beim Speichern der Einstellungen", e));
            }

            if (exceptions.Any())
            {
                await _messageService.ShowErrorAsync("Beim Speichern der NetStock Einstellungen kamm es zu fehlern", "");
                // The logger logs the error and builds an AggregateException from the message and
                // the collected exceptions, which is then thrown to the caller.
                throw logger.ErrorAndCreateException(x => new AggregateException(x, exceptions), "Error on Saving NetStock Settings.");
            }

            return true;
        }

        /// <summary>
        /// Maps a warehouse combo entry to the integer stored in the setting, looking entries up in
        /// the collection whose name the mapping attribute passes.
        /// </summary>
        private class WarehouseViewModelToModelConverter : Torlenex.Mvvm.ComboBoxViewModelCollectionToItemConverter<IWarenlager102000, int, QuareZoPpsSettingsViewModel>
        {
            public WarehouseViewModelToModelConverter(string[] propertyNames, string collectionName): base(propertyNames, collectionName)
            {
            }

            protected override int FetchIdentifier(IWarenlager102000 item)
            {
                if (item == null)
                {
                    // A missing warehouse is stored as id 0, the same value the warehouse filter
                    // treats as no source or target warehouse.
                    return 0;
                }

                return item.WarenLagerId;
            }
        }
    }
}
