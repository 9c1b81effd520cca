/*
 * View model that lets the user pick a number circle generator and shows that generator's
 * configuration view model. InitializeAsync loads the generators from the generation service as
 * combo box items and selects one; each selection change runs GeneratorChanged, which asks the
 * chosen generator for a configuration view model built on the stored configuration. Configuration
 * returns that view model's configuration and otherwise falls back to SelectConfig. The stored
 * configuration may start as null, and in that case it is created during initialization for the
 * selected generator's configuration type.
 */
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.Core.Services.Model;
using Torlenex.Mvvm;

namespace Torlenex.Core.Services.NumberCircle.ViewModels
{
    internal class NumberCircleGenerationViewModel : NumberCircleViewModelBase
    {
        #region Fields

        private readonly INumberCircleGenerationService _generationService;
        private readonly int _numberEntityType;
        /// <summary>
        /// Not readonly, because InitializeAsync creates it when none was passed to the
        /// constructor.
        /// </summary>
        private INumberCircleConfiguration _configuration;

        #endregion

        #region Constructors.

        public NumberCircleGenerationViewModel(INumberCircleConfiguration configuration, int numberEntityType, INumberCircleGenerationService generationService)
        {
            this._configuration = configuration;
            this._numberEntityType = numberEntityType;
            this._generationService = generationService;
        }

        #endregion

        /// <inheritdoc />
        public override INumberCircleConfiguration Configuration => this.GeneratorViewModel?.Configuration ?? this.SelectConfig();

        #region Properties

        /// <summary>
        /// Gets or sets a list of <see cref="ComboBoxViewModel{T}" /> which contains all available <see cref="INumberCircleGenerator"/>.
        /// </summary>
        public FastObservableCollection<ComboBoxViewModel<INumberCircleGenerator>> AvailableNumberCircleGenerators
        {
            get { return this.GetValue<FastObservableCollection<ComboBoxViewModel<INumberCircleGenerator>>>(NumberCircleGenerationViewModel.AvailableNumberCircleGeneratorsProperty); }
        }

        /// <summary>
        /// Registers the <see cref="AvailableNumberCircleGenerators"/> property.
        /// </summary>
        public static readonly PropertyData AvailableNumberCircleGeneratorsProperty = RegisterProperty<NumberCircleGenerationViewModel, FastObservableCollection<ComboBoxViewModel<INumberCircleGenerator>>>(x => x.AvailableNumberCircleGenerators, () => new FastObservableCollection<ComboBoxViewModel<INumberCircleGenerator>>());

        /// <summary>
        /// The selected <see cref="ComboBoxViewModel{NumberCircleGenerationViewModel}"/>.
        /// </summary>
        public ComboBoxViewModel<INumberCircleGenerator> SelectedNumberCircleGenerator
        {
            get { return this.GetValue<ComboBoxViewModel<INumberCircleGenerator>>(NumberCircleGenerationViewModel.SelectedNumberCircleGeneratorProperty); }
            set { this.SetValue(NumberCircleGenerationViewModel.SelectedNumberCircleGeneratorProperty, value); }
        }

        /// <summary>
        /// Registers the <see cref="SelectedNumberCircleGenerator"/> property.
        /// </summary>
        public static readonly PropertyData SelectedNumberCircleGeneratorProperty = RegisterProperty<NumberCircleGenerationViewModel, ComboBoxViewModel<INumberCircleGenerator>>(x => x.SelectedNumberCircleGenerator, default(ComboBoxViewModel<INumberCircleGenerator>), (x, y) => x.GeneratorChanged());

        /// <summary>
        /// Gets or sets a <see cref="ComboBoxViewModel{T}"/> with the current <see cref="INumberCircleGenerator"/> <see cref="INumberCircleViewModel"/>
        /// </summary>
        public INumberCircleViewModel GeneratorViewModel
        {
            get { return this.GetValue<INumberCircleViewModel>(NumberCircleGenerationViewModel.GeneratorViewModelProperty); }
            private set { this.SetValue(NumberCircleGenerationViewModel.GeneratorViewModelProperty, value); }
        }

        /// <summary>
        /// Registers the <see cref="GeneratorViewModel"/> property.
        /// </summary>
        public static readonly PropertyData GeneratorViewModelProperty = RegisterProperty<NumberCircleGenerationViewModel, INumberCircleViewModel>(x => x.GeneratorViewModel, default(INumberCircleViewModel));

        /// <inheritdoc />
        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            // Each generator becomes an item labelled with its Name that holds the generator
            // itself.
            this.AvailableNumberCircleGenerators.AddItems(this._generationService.GetAvailableGenerators().Select(x => new ComboBoxViewModel<INumberCircleGenerator>(x.Name, x)));
            if (this._configuration != null)
            {
                // Picks the generator whose Identity equals the stored configuration's
                // GeneratorIdentity; SingleOrDefault throws if more than one matches and gives
                // null if none does.
                this.SelectedNumberCircleGenerator = this.AvailableNumberCircleGenerators.SingleOrDefault(x => x.GetValue().Identity == this._configuration.GeneratorIdentity);
            }

            if (this.SelectedNumberCircleGenerator == null)
            {
                // Falls back to the first generator; First throws InvalidOperationException when
                // the service returned none.
                this.SelectedNumberCircleGenerator = this.AvailableNumberCircleGenerators.First();
            }

            // This step runs after the selection above, so GeneratorChanged has already received
            // the configuration as it stood before this step.
            var configurationType = this.SelectedNumberCircleGenerator?.GetValue().ConfigurationType;
            if (this._configuration == null && configurationType != null)
            {
                // The type factory creates the generator's configuration type with the entity type
                // as a constructor argument and fills the remaining parameters from the container;
                // the cast requires that type to implement INumberCircleConfiguration.
                this._configuration = (INumberCircleConfiguration)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(configurationType, this._numberEntityType);
            }
        }

        private INumberCircleConfiguration SelectConfig()
        {
            // A new configuration is built only when the stored one belongs to another generator,
            // or is null while a generator is selected, and no generator view model exists; the
            // new instance is not stored, so each such call creates another one.
            return (this._configuration?.GeneratorIdentity != this.SelectedNumberCircleGenerator?.GetValue().Identity && this.GeneratorViewModel == null)
                ? (INumberCircleConfiguration)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(this.SelectedNumberCircleGenerator?.GetValue().ConfigurationType, this._numberEntityType)
                : this._configuration;
        }


        /// <summary>
        /// Executes after the <see cref="SelectedNumberCircleGenerator"/> has changed to create a new <see cref="GeneratorViewModel"/>.
        /// </summary>
        private void GeneratorChanged()
        {
            // Replaces the generator view model on every selection change, and a null selection
            // sets it to null.
            this.GeneratorViewModel = this.SelectedNumberCircleGenerator?.GetValue()?.GetConfigurationViewModel(this._configuration, this._numberEntityType);
        }

        #endregion
    }
}
