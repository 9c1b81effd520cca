using System;
using System.Collections.Generic;
using System.Linq;

using Catel.Data;
using Catel.MVVM;
using Catel.Services;

using Torlenex.Utils.Service.Extensions;

using Catel.IoC;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services.NumberCircle.ViewModels
{
    /// <summary>
    /// Lists every registered generator with its configuration view and keeps the view of the
    /// selected one current.
    /// </summary>
    internal class NumberCircleGenerationViewModel
            : ViewModelBase
    {
        /// <summary>
        /// Property-Definition <see cref="Generators"/>
        /// <value>Bestimmt die verfügbaren Generatoren</value>
        /// </summary>
        public static readonly PropertyData GeneratorsProperty = RegisterProperty<NumberCircleGenerationViewModel, List<KeyValuePair<INumberCircleGenerator, INumberCircleViewModel>>>(x => x.Generators, new List<KeyValuePair<INumberCircleGenerator, INumberCircleViewModel>>());

        /// <summary>
        /// Property-Definition <see cref="SelectedGenerator"/>
        /// <value>Bestimmt den ausgewählten Generator</value>
        /// </summary>
        public static readonly PropertyData SelectedGeneratorProperty = RegisterProperty<NumberCircleGenerationViewModel, INumberCircleGenerator>(x => x.SelectedGenerator);

        /// <summary>
        /// Property-Definition <see cref="SelectedGeneratorViewModel"/>
        /// <value>Bestimmt die Ansicht des ausgewählten Generators</value>
        /// </summary>
        public static readonly PropertyData SelectedGeneratorViewModelProperty = RegisterProperty<NumberCircleGenerationViewModel, INumberCircleViewModel>(x => x.SelectedGeneratorViewModel);


        /// <summary>
        /// Der Service, der für die Definition von NummernKreisen zuständig ist.
        /// </summary>
        private readonly INumberCircleGenerationService _service;
        private readonly int _numberEntityType;
        private readonly INumberCircleConfiguration _configuration;

        /// <summary>
        /// Initialisiert eine neue Instanz des <see cref="NumberCircleGenerationViewModel"/> 
        /// mit dem angegebenen Service.
        /// </summary>
        public NumberCircleGenerationViewModel(INumberCircleConfiguration configuration, int numberCircleEntityType, INumberCircleGenerationService service)
        {
            _service = service;
            _numberEntityType = numberCircleEntityType;
            _configuration = configuration;

            if (configuration != null)
            {
                // Kept until Initialize, because Generators is only filled there and the selection
                // must wait for it.
                _currentType = service.GetAvailableGenerators().SingleOrDefault(x => x.Identity == configuration.GeneratorIdentity);
            }
        }

        /// <summary>
        /// Gibt die verfügbaren Generatoren zurück.
        /// </summary>
        public List<KeyValuePair<INumberCircleGenerator, INumberCircleViewModel>> Generators
        {
            // Each entry pairs a generator with its configuration view, which may be null, as the
            // GUID generator returns.
            get { return GetValue<List<KeyValuePair<INumberCircleGenerator, INumberCircleViewModel>>>(GeneratorsProperty); }
            private set { SetValue(GeneratorsProperty, value); }
        }

        /// <summary>
        /// Bestimmt den ausgewählten Generator
        /// </summary>
        public INumberCircleGenerator SelectedGenerator
        {
            get { return GetValue<INumberCircleGenerator>(SelectedGeneratorProperty); }
            set { SetValue(SelectedGeneratorProperty, value); }
        }

        /// <summary>
        /// Bestimmt die ViewModel des ausgewählten Generators
        /// </summary>
        public INumberCircleViewModel SelectedGeneratorViewModel
        {
            get { return GetValue<INumberCircleViewModel>(SelectedGeneratorViewModelProperty); }
            set { SetValue(SelectedGeneratorViewModelProperty, value); }
        }

        /// <inheritdoc />
        protected override void Initialize()
        {
            // Viewmodels vorbereiten
            Generators =
                _service
                    .GetAvailableGenerators()
                    .Select(x => new KeyValuePair<INumberCircleGenerator, INumberCircleViewModel>(x, x.GetConfigurationViewModel(_configuration != null && x.Identity == _configuration.GeneratorIdentity ? _configuration : null, _numberEntityType))).ToList();

            // Falls der bereits gesetzte Type Null ist (weil das Service dies nicht verwalten kann)
            if (_currentType == null)
            {
                // Dann setzen wir einfach die Daten vor.
                SelectedGenerator = Generators.FirstOrDefault().Key;
            }
            else
            {
                // Daten übernehmen
                SelectedGenerator = _currentType;

                // Daten einsetzen
                _currentType = null;
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn sich die <see cref="SelectedGenerator" /> Property ändert.
        /// </summary>
        /// <param name="e">Die Property-Event Data</param>
        private void OnSelectedGeneratorChanged(AdvancedPropertyChangedEventArgs e)
        {
            // Null is not handled here, and clearing the selection would throw on the Identity
            // access below.
            var generator = (INumberCircleGenerator)e.NewValue;

            // Zuweisung der entsprechenden Viewmodel-Informationen - falls möglich!
            var vm = Generators.FirstOrDefault(x => x.Key.Identity == generator.Identity);

            // Macht Sinn, falls die Property etwa nicht mittels UI geändert wird.
            SelectedGeneratorViewModel = vm.Key != null ? vm.Value : null;
        }

        /// <summary>
        /// Wird zum Einlesen für den Generator verwendet, kann zold wieder auf <c>null</c> zurück fallen.
        /// </summary>
        private INumberCircleGenerator _currentType;
    }
}
