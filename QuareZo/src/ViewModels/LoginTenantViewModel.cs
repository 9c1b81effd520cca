/*
 * Logs a user in with a specific tenant picked in the window, instead of choosing the tenant
 * automatically. Login state and dialogs come from the injected services, and a successful login
 * saves the user and tenant to the application settings.
 */
using System.Globalization;
using System.Threading.Tasks;
using Torlenex.Mvvm;
using Torlenex.QuareZo.Properties;
using Catel.Messaging;
using Catel.Services;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;

namespace Torlenex.QuareZo.ViewModels
{
    internal class LoginTenantViewModel : LoginViewModel
    {
        #region Fields
        private readonly IDispatcherService _dispatcherService;
        private readonly ILoginManager _loginManager;

        private readonly IMessageService _messageService;
        #endregion

        #region Constructors
        public LoginTenantViewModel(IUIVisualizerService uiVisualizerService, IMessageService messageService, IMessageMediator messageMediator, IDispatcherService dispatcherService, ILoginManager loginManager)
                    : base(uiVisualizerService, messageService, messageMediator, dispatcherService, loginManager)
        {
            _messageService = messageService;
            _dispatcherService = dispatcherService;
            _loginManager = loginManager;
        }
        #endregion



        /// <summary>
        /// Contains no await, so the whole login runs synchronously inside the returned task. The
        /// user is checked first and the tenant only after that. On success the user name and
        /// MandantID are saved. Any failure shows an error and clears the password, both via the
        /// dispatcher.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            // The user name is read once, so the value that was logged in is the same value that
            // gets saved.
            var cachedUserName = UserName;
            if (_loginManager.LoginUser(cachedUserName, Password))
            {
                if (Tenant != null && _loginManager.LoginTenant(Tenant.GetValue()))
                {
                    Settings.Default.WawiLastUser = cachedUserName;
                    Settings.Default.WawiLastMandant = Tenant.GetValue().MandantID;
                    Settings.Default.Save();
                    return true;
                }

                // A null Tenant also lands here; the null-conditional Title then formats as an
                // empty name inside the quotes.
                _dispatcherService.BeginInvokeIfRequired(()=>_messageService.ShowErrorAsync(string.Format(CultureInfo.CurrentCulture, "Der Benutzer hat kein Zugriff zu Mandant \"{0}\"", Tenant?.Title), "Torlenex Desktop"));
                _dispatcherService.BeginInvokeIfRequired(()=>Password = string.Empty);
                return false;
            }
            _dispatcherService.BeginInvokeIfRequired(()=> _messageService.ShowErrorAsync("Benutzername oder Passwort Fehlerhaft", "Torlenex Desktop"));
            _dispatcherService.BeginInvokeIfRequired(()=>Password = string.Empty);
            return false;
        }
    }
}
