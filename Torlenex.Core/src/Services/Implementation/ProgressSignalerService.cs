using System;
using System.Runtime.CompilerServices;
using Catel;
using Catel.Data;
using Catel.Services;

namespace Torlenex.Core.Services.Implementation
{
    /// <summary>
    /// Stellt das <see cref="IProgressSignalerService"/> zur Verfügung.
    /// </summary>
    internal class ProgressSignalerService : ObservableObject, IProgressSignalerService
    {
        /// <summary>
        /// Stellt einen Token da.
        /// </summary>
        private class Token : Disposable
        {
            private readonly ProgressSignalerService _service;

            /// <summary>Initialisiert eine neue Instanz der <see cref="Token" /> Klasse.</summary>
            /// <param name="service">Der Service.</param>
            public Token( ProgressSignalerService service  )
            {
                // The order matters: Value is reset to 0 before Active and IsIndeterminate are
                // set, so the bar never shows a stale value once it becomes visible.
                _service = service;
                _service.Value = 0.0;
                _service.Active = true;
                _service.IsIndeterminate = true;
            }

            /// <summary>Löst die benutzen Ressourcen im verwalteten Speicher.</summary>
            protected override void DisposeManaged()
            {
                // Disposing any token turns the indicator off. It does not count how many tokens
                // are still open.
                _service.IsIndeterminate = false;
                _service.Active = false;
                base.DisposeManaged();
            }
        }

        /// <summary>
        /// The service is bound to the UI, so every change notification is sent through the
        /// dispatcher.
        /// </summary>
        private readonly IDispatcherService _dispatcherService;
        private bool _active;
        private bool _isIndeterminate;
        private double _value;

        /// <summary>Initialisiert eine neue Instanz der <see cref="ProgressSignalerService" /> Klasse.</summary>
        /// <param name="dispatcherService">Der dispatcherService.</param>
        public ProgressSignalerService( IDispatcherService dispatcherService )
        {
            if( dispatcherService == null ) {
                throw new ArgumentNullException(nameof(dispatcherService));
            }
            _dispatcherService = dispatcherService;
        }

        /// <summary>Gibt die Namen des Service</summary>
        public string Name => this.GetType().FullName;

        /// <summary>Fortschrittsanzeige aktiv?</summary>
        public bool Active
        {
            get { return _active; }
            private set
            {
                // The equality check runs inside the dispatcher action, so it compares against the
                // field as it is on the UI thread, and PropertyChanged is raised only on a real
                // change.
                _dispatcherService.InvokeIfRequired( () => {
                    if( value == _active ) {
                        return;
                    }
                    _active = value;
                    RaisePropertyChanged( () => Active );
                });
            }
        }

        /// <summary>Indeterminate Anzeige aktiv.</summary>
        public bool IsIndeterminate
        {
            get { return _isIndeterminate; }
            private set
            {
                _dispatcherService.InvokeIfRequired( () => {
                    if( value == _isIndeterminate ) {
                        return;
                    }
                    _isIndeterminate = value;
                    RaisePropertyChanged( () => IsIndeterminate );
                } );
            }
        }

        /// <summary>Wert des ProcesBars.</summary>
        public double Value
        {
            get { return _value; }
            private set
            {
                // The range is checked on the caller's thread before dispatching, so a value out
                // of range throws to the caller and never reaches the UI. 0 and 100 are both
                // allowed.
                if(value <0.0||value >100.0 ) {
                    throw new ArgumentOutOfRangeException("Der Wert muss zwischen 0 und 100 sein.");
                }
                _dispatcherService.InvokeIfRequired( () => {
                    if( value.Equals( _value ) ) {
                        return;
                    }
                    _value = value;
                    RaisePropertyChanged( () => Value );
                } );
            }
        }

        /// <summary>Erstellt einen Fortschrittsanzeige, die als Ladeanzeige fungiert, wobei nicht klar ist, wann die Arbeit erledigt ist.</summary>
        /// <returns>Handle für die Fortschrittsanzeige.</returns>
        public IDisposable StartUnkownProgressing()
        {
            // Each call returns a new token, and the caller ends the indicator by disposing it,
            // for example in a using block.
            return new Token( this );
        }
    }
}
