/*
 * Backs the login window. It fills the tenant list from the login manager, preselects the
 * last-used tenant and user from settings, and on save logs the user in. The tenant login happens
 * only when exactly one tenant is available. Cancelling shuts down the application. Field
 * validation is deferred until the first save, so an empty user name is not flagged when the
 * window first opens.
 */
using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.QuareZo.Properties;
using Catel.Data;
using Catel.Messaging;
using Catel.Services;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Catel;
using Catel.Collections;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.QuareZo.ViewModels
{
    internal class LoginViewModel : ViewModelBase
    {
        #region Fields
        private readonly IDispatcherService _dispatcherService;
        private readonly ILoginManager _loginManager;
        private readonly IMessageMediator _messageMediator;

        private readonly IMessageService _messageService;

        private readonly IUIVisualizerService _uiVisualizerService;

        #endregion

        #region Constructors

        public LoginViewModel(IUIVisualizerService uiVisualizerService, IMessageService messageService,
            IMessageMediator messageMediator, IDispatcherService dispatcherService, ILoginManager loginManager)
        {
            Argument.IsNotNull(() => uiVisualizerService);
            Argument.IsNotNull(() => messageService);
            Argument.IsNotNull(() => messageMediator);
            Argument.IsNotNull(() => dispatcherService);
            Argument.IsNotNull(() => loginManager);

            _uiVisualizerService = uiVisualizerService;
            _messageService = messageService;
            _messageMediator = messageMediator;
            _dispatcherService = dispatcherService;
            _loginManager = loginManager;

            // Together with the next line, this keeps validation errors from appearing before the
            // user first presses OK.
            ValidateModelsOnInitialization = false;
            DeferValidationUntilFirstSaveCall = true;


        }

        #endregion

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public string UserName
        {
            get { return GetValue<string>(UserNameProperty); }
            set
            {
                SetValue(UserNameProperty, value);
                // Only a non-blank value raises the change for UserSelected. Setting a blank value
                // leaves bindings to UserSelected showing the previous state until some later
                // change.
                if (!string.IsNullOrWhiteSpace(value))
                    RaisePropertyChanged(() => UserSelected);
            }
        }

        /// <summary>
        /// Gets a value indicating whether a user name has been entered.
        /// </summary>
        public bool UserSelected
        {
            // Derived from UserName, with no stored value of its own.
            get { return !string.IsNullOrWhiteSpace(UserName); }
        }

        public static readonly PropertyData UserNameProperty = RegisterProperty<LoginTenantViewModel, string>(x => x.UserName, default(string), null, true, true, true);

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public string Password
        {
            get { return GetValue<string>(PasswordProperty); }
            set { SetValue(PasswordProperty, value); }
        }

        public static readonly PropertyData PasswordProperty = RegisterProperty<LoginTenantViewModel, string>(x => x.Password, string.Empty, null, true, true, true);

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>        
        public ComboBoxViewModel<IMandant> Tenant
        {
            get { return GetValue<ComboBoxViewModel<IMandant>>(TenantProperty); }
            set { SetValue(TenantProperty, value); }
        }

        public static readonly PropertyData TenantProperty = RegisterProperty<LoginViewModel, ComboBoxViewModel<IMandant>>(x => x.Tenant, default(ComboBoxViewModel<IMandant>), null, true, true, true);


        /// <summary>
        /// Gets the property value.
        /// </summary>        
        public FastObservableCollection<ComboBoxViewModel<IMandant>> AvailableTenants
        {
            get { return GetValue<FastObservableCollection<ComboBoxViewModel<IMandant>>>(AvailableTenantsProperty); }
        }

        /// <summary>
        /// The default is a factory lambda, so each instance gets its own collection.
        /// </summary>
        public static readonly PropertyData AvailableTenantsProperty = RegisterProperty<LoginViewModel, FastObservableCollection<ComboBoxViewModel<IMandant>>>(x => x.AvailableTenants, () => new FastObservableCollection<ComboBoxViewModel<IMandant>>(), null, true, true, true);

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>        
        public string LoginText
        {
            get { return GetValue<string>(LoginTextProperty); }
            set { SetValue(LoginTextProperty, value); }
        }

        public static readonly PropertyData LoginTextProperty = RegisterProperty<LoginTenantViewModel, string>(x => x.LoginText, default(string), null, true, true, true);
        #region Methods

        protected override Task InitializeAsync()
        {
            try
            {
                // Each tenant becomes a combo entry built through the type factory, using the
                // tenant's Name as its display text and the tenant as its value.
                foreach (var tenant in _loginManager.Tenants)
                    AvailableTenants.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IMandant>>(tenant.Name, tenant));

                // Prefers the entry whose MandantID matches the saved one and falls back to the
                // first entry. With no tenants at all, Tenant becomes null.
                Tenant = AvailableTenants.FirstOrDefault(x => x.GetValue().MandantID == Settings.Default.WawiLastMandant) ?? AvailableTenants.FirstOrDefault();

                UserName = Settings.Default.WawiLastUser;
            }
            catch (Exception)
            {
                // If anything in loading fails, a warning is shown and a "hideLogin" message is
                // sent. The method then returns without calling the base initialization. The
                // warning task is not awaited.
                _messageService.ShowWarningAsync("Fehler beim Aufbau einer Verbindung zur Datenbank", "Torlenex Desktop");
                _messageMediator.SendMessage<string>("hideLogin");
                return Task.CompletedTask;

            }
            return base.InitializeAsync();
        }

        protected override async Task<bool> CancelAsync()
        {
            bool result = await base.CancelAsync();
            // The whole application is shut down after the base cancel completes, whatever result
            // the base returns.
            Application.Current.Shutdown();
            return result;
        }

        protected override async Task<bool> SaveAsync()
        {
            // Yields first, so the rest of the login runs after control returns to the caller.
            await Task.Yield();
            var cachedUserName = UserName;
            if (_loginManager.LoginUser(cachedUserName, Password))
            {
                // The tenant count picks the path. Zero tenants is an error. One tenant is logged
                // in automatically. Two or more skip the tenant login, so tenant stays null. For
                // example, with 3 tenants only WawiLastUser is saved and WawiLastMandant keeps its
                // old value.
                int availableTenantCount = _loginManager.AvailableTenants.Count();
                if (availableTenantCount == 0)
                {
                    _dispatcherService.BeginInvokeIfRequired(() => _messageService.ShowErrorAsync("Der Benutzer hat keine Mandanten zugeordnet", "Torlenex Desktop"));
                    _dispatcherService.BeginInvokeIfRequired(()=>Password=string.Empty);
                    return false;
                }

                IMandant tenant = null;
                if (availableTenantCount == 1)
                {
                    // With a count of exactly 1, SingleOrDefault returns that one tenant.
                    tenant = _loginManager.AvailableTenants.SingleOrDefault();
                    if (!_loginManager.LoginTenant(tenant))
                    {
                        _dispatcherService.BeginInvokeIfRequired(() => _messageService.ShowErrorAsync("Anmeldung am Mandanten fehlgeschlagen", "Torlenex Desktop"));
                        _dispatcherService.BeginInvokeIfRequired(()=>Password=string.Empty);
                        return false;
                    }
                }

                Settings.Default.WawiLastUser = cachedUserName;
                if (tenant != null)
                    Settings.Default.WawiLastMandant = tenant.MandantID;
                Settings.Default.Save();
                return true;
            }
            _dispatcherService.BeginInvokeIfRequired(() => _messageService.ShowErrorAsync("Benutzername oder Passwort Fehlerhaft", "Torlenex Desktop"));
            _dispatcherService.BeginInvokeIfRequired(()=>Password = string.Empty);
            return false;
        }

        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            // Only the user name is required here; an empty password passes validation and is left
            // for LoginUser to reject.
            if (string.IsNullOrWhiteSpace(UserName))
                validationResults.Add(FieldValidationResult.CreateError(UserNameProperty, "Bitte einen Benutzernamen eingeben."));
        }
        #endregion
    }
}
