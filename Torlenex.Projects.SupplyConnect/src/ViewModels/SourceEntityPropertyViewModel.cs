/*
 * Holds one mapped source property and how it is interpreted: whether it becomes an attribute, a
 * characteristic or a language attribute, which additional field or mapping provider is chosen,
 * and the provider's own settings text. The configure command opens the selected provider's
 * settings dialog through the visualizer service. If the dialog is confirmed, the command keeps
 * the text that dialog returns. That text is kept only in this instance, and each new dialog
 * starts from it.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Services;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal class SourceEntityPropertyViewModel : ViewModelBase
    {
        /// <summary>
        /// The reflected type that owns the property, as given to the constructor.
        /// </summary>
        private readonly Type _ownerType;
        /// <summary>
        /// The combo-box entry of the source property this instance maps.
        /// </summary>
        private readonly ComboBoxViewModel<PropertyInfo> _property;
        /// <summary>
        /// Settings text passed to the constructor; it is null when the three-argument constructor
        /// is used.
        /// </summary>
        private readonly string _fieldConfiguration;
        private readonly Torlenex.Core.Services.IVisualizerService _visualizerService;
        /// <summary>
        /// Created on first access to ConfigureCommand and reused after that.
        /// </summary>
        private ICommand _configureCommand;

        /// <summary>
        /// Chains to the full constructor with a null field configuration.
        /// SourcePropertyConfigViewModel creates instances through this path.
        /// </summary>
        public SourceEntityPropertyViewModel(Type ownerType, ComboBoxViewModel<PropertyInfo> property, Torlenex.Core.Services.IVisualizerService visualizerService) : this(ownerType, property, null, visualizerService)
        {
        }

        public SourceEntityPropertyViewModel(Type ownerType, ComboBoxViewModel<PropertyInfo> property, string fieldConfiguration, Torlenex.Core.Services.IVisualizerService visualizerService)
        {
            _ownerType = ownerType;
            _property = property;
            _fieldConfiguration = fieldConfiguration;
            _visualizerService = visualizerService;
        }

        public static readonly PropertyData NameProperty = RegisterProperty<SourceEntityPropertyViewModel, string>(x => x.Name);
        public string Name { get => GetValue<string>(NameProperty); set => SetValue(NameProperty, value); }

        public static readonly PropertyData AsAttributeProperty = RegisterProperty<SourceEntityPropertyViewModel, bool>(x => x.AsAttribute);
        public bool AsAttribute
        {
            get => GetValue<bool>(AsAttributeProperty);
            set => SetValue(AsAttributeProperty, value);
        }

        /// <summary>
        /// The lists below start empty; nothing in this class fills them, so their contents must be
        /// added from outside.
        /// </summary>
        public static readonly PropertyData AvailableAttributesProperty = RegisterProperty<SourceEntityPropertyViewModel, FastObservableCollection<ComboBoxViewModel<Torlenex.Core.Services.Model.IEntityAdditionalField>>>(x => x.AvailableAttributes, () => new FastObservableCollection<ComboBoxViewModel<Torlenex.Core.Services.Model.IEntityAdditionalField>>());
        public FastObservableCollection<ComboBoxViewModel<Torlenex.Core.Services.Model.IEntityAdditionalField>> AvailableAttributes => GetValue<FastObservableCollection<ComboBoxViewModel<Torlenex.Core.Services.Model.IEntityAdditionalField>>>(AvailableAttributesProperty);

        public static readonly PropertyData SelectedAttributeProperty = RegisterProperty<SourceEntityPropertyViewModel, ComboBoxViewModel<Torlenex.Core.Services.Model.IEntityAdditionalField>>(x => x.SelectedAttribute);
        public ComboBoxViewModel<Torlenex.Core.Services.Model.IEntityAdditionalField> SelectedAttribute { get => GetValue<ComboBoxViewModel<Torlenex.Core.Services.Model.IEntityAdditionalField>>(SelectedAttributeProperty); set => SetValue(SelectedAttributeProperty, value); }

        public static readonly PropertyData AvailableInterpreterProvidersProperty = RegisterProperty<SourceEntityPropertyViewModel, FastObservableCollection<ComboBoxViewModel<ISourceEntityMappingProvider>>>(x => x.AvailableInterpreterProviders, () => new FastObservableCollection<ComboBoxViewModel<ISourceEntityMappingProvider>>());
        public FastObservableCollection<ComboBoxViewModel<ISourceEntityMappingProvider>> AvailableInterpreterProviders => GetValue<FastObservableCollection<ComboBoxViewModel<ISourceEntityMappingProvider>>>(AvailableInterpreterProvidersProperty);

        /// <summary>
        /// The lazy ?? assignment builds the command once. Every binding therefore sees the same
        /// instance and the same can-execute state.
        /// </summary>
        public ICommand ConfigureCommand => _configureCommand ?? (_configureCommand = new Catel.MVVM.TaskCommand(OnConfigureCommandExecuteAsync, OnConfigureCommandCanExecute));
        public static readonly PropertyData AsChararisticProperty = RegisterProperty<SourceEntityPropertyViewModel, bool>(x => x.AsChararistic);
        public bool AsChararistic { get => GetValue<bool>(AsChararisticProperty); set => SetValue(AsChararisticProperty, value); }

        public static readonly PropertyData AsLanguageAttributeProperty = RegisterProperty<SourceEntityPropertyViewModel, bool>(x => x.AsLanguageAttribute);
        public bool AsLanguageAttribute { get => GetValue<bool>(AsLanguageAttributeProperty); set => SetValue(AsLanguageAttributeProperty, value); }

        /// <summary>
        /// Not a registered property, so changing it raises no change notification; it only seeds
        /// and stores the provider dialog's result.
        /// </summary>
        protected string ProviderConfiguration { get; set; }

        public static readonly PropertyData SelectedProviderProperty = RegisterProperty<SourceEntityPropertyViewModel, ComboBoxViewModel<ISourceEntityMappingProvider>>(x => x.SelectedProvider);
        public ComboBoxViewModel<ISourceEntityMappingProvider> SelectedProvider { get => GetValue<ComboBoxViewModel<ISourceEntityMappingProvider>>(SelectedProviderProperty); set => SetValue(SelectedProviderProperty, value); }

        public string GetConfiguration()
        {
            return string.Empty;
        }

        private bool OnConfigureCommandCanExecute()
        {
            // Both conditions are needed: without a provider, or with one that reports no
            // configuration, the execute method would have nothing to create.
            return SelectedProvider != null && SelectedProvider.GetValue().HasConfiguration;
        }

        private async Task OnConfigureCommandExecuteAsync(CancellationToken cancellationToken)
        {
            // The current settings text is passed in, so the dialog opens with the last confirmed
            // values and not with defaults.
            var viewModel = SelectedProvider.GetValue().CreateConfiguration(ProviderConfiguration);
            var result = await _visualizerService.ShowWindowDialogAsync(viewModel);

            // Only an explicit true stores the result; false or null (dialog closed) keeps the
            // previous settings unchanged.
            if (result == true)
                ProviderConfiguration = viewModel.GetConfiguration();
        }
    }
}
