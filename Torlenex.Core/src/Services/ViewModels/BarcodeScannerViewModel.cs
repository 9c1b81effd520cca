using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Data;
using Catel.MVVM;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;

namespace Torlenex.Core.Services.ViewModels
{
    /// <summary>
    /// Stellt das ViewModel zur Definition eines Barcode-Scanners dar.
    /// </summary>
    /// <seealso cref="ViewModelBase" />
    internal class BarcodeScannerViewModel
        : ViewModelBase
    {
        private readonly IBarcodeScannerInputViewModel _scannerInputViewModel;
        private readonly IProviderResolverService _providerResolverService;

        /// <summary>
        /// Both flags stop the two-way sync between SearchText and ScanInput from echoing a change
        /// back to where it came from.
        /// </summary>
        private bool _changeFromLocal;
        private bool _changeFromOwner;

        private ICommand _searchCommand;

        /// <summary>
        /// Initialisiert eine neue Instanz des <see cref="BarcodeScannerViewModel"/> type.
        /// </summary>
        /// <param name="scannerInputViewModel">Datenquelle der Eingabe</param>
        /// <param name="providerResolverService">Der Service für die Provider-Auflösung</param>
        /// <exception cref="ArgumentNullException">scannerInputViewModel</exception>
        public BarcodeScannerViewModel(IBarcodeScannerInputViewModel scannerInputViewModel, 
            IProviderResolverService providerResolverService)
        {
            if (scannerInputViewModel == null)
            {
                throw new ArgumentNullException("scannerInputViewModel");
            }

            _scannerInputViewModel = scannerInputViewModel;
            _providerResolverService = providerResolverService;
            // Makes the search command recheck CanExecute whenever SearchText changes.
            InvalidateCommandsOnPropertyChanged = true;

            // Datenquelle kommt von der ScanInputBridge
            _scannerInputViewModel.PropertyChanged += _scannerInputViewModel_PropertyChanged;
        }

        /// <summary>
        /// Property-Definition <see cref="SearchText"/>
        /// <value>Der zu suchende Text zum Code</value>
        /// </summary>
        public static readonly PropertyData SearchTextProperty = RegisterProperty<BarcodeScannerViewModel, string>(x => x.SearchText, null, (x, y) => x.OnSearchTextChanged(y));
        
        /// <summary>
        /// Der zu suchende Text zum Code
        /// </summary>
        public string SearchText
        {
            get { return GetValue<string>(SearchTextProperty); }
            set { SetValue(SearchTextProperty, value); }
        }

        /// <summary>
        /// Sucht nach einem Code.
        /// </summary>
        /// <value>Suchen</value>
        public ICommand SearchCommand
        {
            // Created once on first access, so bindings always see the same command instance.
            get { return _searchCommand ?? (_searchCommand = new TaskCommand(OnSearchCommandExecute, OnSearchCommandCanExecute)); }
        }

        /// <summary>
        /// Wird aufgerufen, wenn der Text der <see cref="SearchText"/>-Property sich ändert.
        /// </summary>
        /// <param name="e">AdvancedPropertyChangedEventArgs-Class</param>
        private void OnSearchTextChanged(AdvancedPropertyChangedEventArgs e)
        {
            // Schreibvorgang verhindern, da die Property von der Datenquelle verändert wird.
            if (_changeFromOwner)
            {
                // A change that came from the owner is not written back, which would otherwise
                // loop.
                return;
            }

            try
            {
                // Schreibvorgang verhindern, da die Property von der Datenquelle kommt.
                _changeFromLocal = true;

                // Eine neue Definition zuweisen
                _scannerInputViewModel.ScanInput = new SimpleBarcodeScan
                {
                    RawValue = e.NewValue?.ToString()
                };
            }
            finally
            {
                // Reset in finally so an exception from the owner does not leave owner updates
                // blocked.
                _changeFromLocal = false;
            }
        }

        /// <inheritdoc />
        protected override Task CloseAsync()
        {
            // Die Datenquelle nicht mehr auswerten können.
            _scannerInputViewModel.PropertyChanged -= _scannerInputViewModel_PropertyChanged;

            // Ansicht schließen
            return base.CloseAsync();
        }

        private void _scannerInputViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Überprüfung, sollte diese Property vom lokalen Viewmodel aus gesetzt werden, so wird diese bereits von diesem verarbeitet.
            if (_changeFromLocal)
            {
                // Ignores the notification raised by our own ScanInput assignment.
                return;
            }

            try
            {
                // Schreibvorgang verhindern, da die Property von der Datenquelle verändert wird.
                _changeFromOwner = true;

                // Property auf Änderung der <see cref="IBarcodeScannerInputViewModel.ScanInput"/> reagieren.
                if (e.PropertyName == nameof(IBarcodeScannerInputViewModel.ScanInput))
                {
                    // A null scan shows as an empty string; the owner flag stops this assignment
                    // from writing back.
                    SearchText = _scannerInputViewModel.ScanInput?.RawValue ?? string.Empty;
                }
            }
            finally
            {
                _changeFromOwner = false;
            }
        }

        /// <summary>
        /// Überprüft, ob der Such-Befehl ausgeführt werden kann.
        /// </summary>
        /// <returns><c>true</c> 
        /// If the command can be executed; Otherwise <c>false</c>.
        /// </returns>
        private bool OnSearchCommandCanExecute()
        {
            // Überprüft CW, falls sich die Eingabe geändert hatte.
            return !string.IsNullOrWhiteSpace(SearchText);
        }

        /// <summary>
        /// Wird aufgerufen, wenn der Such-Befehl ausgeführt wird.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Threading.Tasks.Task" /> object representing any ongoing operations or state.
        /// </returns>
        private async Task OnSearchCommandExecute(CancellationToken cancellationToken)
        {
            // Provider laden.
            var providers = _providerResolverService.GetProviders<IBarcodeScannerInterpreterProvider>();

            // Standard-Interpretation erstellen.
            IBarcodeScan scan = null;

            // Den Provider fragen, ob er die Eingabe analysieren kann
            foreach (var provider in providers)
            {
                // Der Provider kann die Informationen interpretieren
                if (provider.CanInterpretCode(SearchText))
                {
                    // Die Analyse nun durchführen
                    scan = provider.Interpret(SearchText);
                    // The first provider that can interpret the code wins, so registration order
                    // decides between overlapping providers.
                    break;
                }
            }

            // Überprüfung, ob kein Provider passendes liefern konnte.
            if (scan == null)
            {
                // Den einfachen Scan zuweisen.
                scan = new SimpleBarcodeScan
                {
                    // Die Informationen rein weisen.
                    RawValue = SearchText
                };
            }

            // Den Code an die Ansicht weiter leiten
            await _scannerInputViewModel.ProcessScanAsync(scan, cancellationToken).ConfigureAwait(false);
            
            // Den Eingabe-Text zurücksetzen.
            SearchText = string.Empty;
        }
    }
}
