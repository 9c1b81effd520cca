/*
 * Collects a login either by choosing a user from a list or by typing a name, then checks the user
 * name and password through a callback supplied from outside and keeps them as a
 * NetworkCredential. The caller fills the list with SetAvailableUsers, may give a previous name
 * with SetLastUser and must set the check with SetValidationFunction before saving;
 * InitializeAsync then preselects a user and SaveAsync performs the check. The list's contents
 * decide the mode: any entry switches to the drop-down, none to the text box.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core.Plugin;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.ViewModels
{
    public class LoginViewModel : ViewModelBase, ILoginViewModel
    {
        public LoginViewModel(IMessageService messageService, IDispatcherService dispatcherService)
        {
            ValidateModelsOnInitialization = false;
            Service = messageService;
            DispatcherService = dispatcherService;
        }

        /// <summary>
        /// UserNameDropDown and UserNameTextBox are always opposites; neither raises a change
        /// notice when AvailableUsers changes, so InitializeAsync raises them itself.
        /// </summary>
        public bool UserNameDropDown
        {
            get { return AvailableUsers != null && AvailableUsers.Any(); }
        }


        public bool UserNameTextBox
        {
            get { return AvailableUsers == null || !AvailableUsers.Any(); }
        }

        public string UserName
        {
            get { return GetValue<string>(UserNameProperty); }
            set
            {
                SetValue(UserNameProperty, value);

                // UserSelected is notified only when a non-blank name can make it true.
                if (!string.IsNullOrWhiteSpace(value))
                    RaisePropertyChanged(() => UserSelected);
            }
        }

        public IBenutzer User
        {
            get { return GetValue<IBenutzer>(UserProperty); }
            set
            {
                SetValue(UserProperty, value);

                if (value != null)
                    RaisePropertyChanged(() => UserSelected);
            }
        }

        public bool UserSelected
        {
            get
            {
                return !string.IsNullOrWhiteSpace(UserName) || User != null;
            }
        }

        public string Password
        {
            get { return GetValue<string>(PasswordProperty); }
            set { SetValue(PasswordProperty, value); }
        }

        public IMandant Tenant
        {
            get { return GetValue<IMandant>(TenantProperty); }
            set { SetValue(TenantProperty, value); }
        }

        public ObservableCollection<IMandant> AvailableTenants { get; } =
            new FastObservableCollection<IMandant>();

        public ObservableCollection<IBenutzer> AvailableUsers { get; } =
            new FastObservableCollection<IBenutzer>();

        public string LoginText
        {
            get { return GetValue<string>(LoginTextProperty); }
            set { SetValue(LoginTextProperty, value); }
        }

        protected IMessageService Service { get; }

        protected IDispatcherService DispatcherService { get; }


        /// <summary>
        /// Stays null until SaveAsync succeeds.
        /// </summary>
        public NetworkCredential GetCredentials() =>
            _credentials;

        public void SetAvailableUsers(IEnumerable<IBenutzer> users)
        {
            // The list is replaced, not merged; null leaves it empty, which puts the view in
            // text-box mode.
            AvailableUsers.Clear();
            if (users != null)
            {
                AvailableUsers.AddRange(users);
            }
        }

        public void SetLastUser(string userName) =>
            _lastUser = userName;

        public void SetValidationFunction(Func<string, string, bool> validationCallback)
        {
            if (validationCallback == null) throw new ArgumentNullException(nameof(validationCallback));

            _validationCallback = validationCallback;
        }


        protected override Task InitializeAsync()
        {
            try
            {
                if (AvailableUsers.Any())
                {
                    // Example: with last user "abc" and users whose LogOn values are "def" and
                    // "abc", the second is chosen; if none matches, or no last user was given, the
                    // first entry is taken.
                    if (!string.IsNullOrWhiteSpace(_lastUser))
                        User = AvailableUsers.Where(t => t.LogOn == _lastUser).FirstOrDefault();
                    if (User == null)
                        User = AvailableUsers.FirstOrDefault();
                    RaisePropertyChanged(() => UserNameDropDown);
                }
                else
                {
                    // Text-box mode simply prefills the last name, which may be null.
                    UserName = _lastUser;
                    RaisePropertyChanged(() => UserNameTextBox);
                }

            }
            catch (Exception)
            {
                return null;
            }

            return base.InitializeAsync();
        }

        protected override async Task<bool> SaveAsync()
        {
            string userName = UserName;

            // In drop-down mode the chosen user's LogOn is used and any typed UserName is ignored.
            if (UserNameDropDown)
                userName = User.LogOn;

            // The callback is called without a null check, so SetValidationFunction must have run
            // before saving.
            if (_validationCallback(userName, Password))
            {
                _credentials = new NetworkCredential(userName, Password);
                return true;
            }

            // On a failed check, the error message and the password reset are both sent to the
            // dispatcher, and the save reports false.
            DispatcherService.BeginInvokeIfRequired(() => Service.ShowErrorAsync("Benutzername oder Passwort Fehlerhaft", "Torlenex Desktop"));
            DispatcherService.BeginInvokeIfRequired(() => Password = string.Empty);

            return false;
        }

        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            // No field errors are reported before initialization or while nothing has been edited,
            // so an untouched form shows no messages.
            if (!IsInitialized || !IsDirty)
                return;

            if (UserNameTextBox && string.IsNullOrWhiteSpace(UserName))
                validationResults.Add(FieldValidationResult.CreateError(UserNameProperty, "Bitte einen Benutzernamen eingeben."));

            // A missing selection in drop-down mode is only a warning, whereas an empty name in
            // text-box mode is an error.
            if (UserNameDropDown && User == null)
                validationResults.Add(FieldValidationResult.CreateWarning(UserProperty, "Es muss ein Benutzer ausgewählt werden."));
        }

        private NetworkCredential _credentials;

        private string _lastUser;

        private Func<string, string, bool> _validationCallback;
        public static readonly PropertyData UserNameProperty = RegisterProperty<LoginTenantViewModel, string>(x => x.UserName);
        public static readonly PropertyData UserProperty = RegisterProperty<LoginTenantViewModel, IBenutzer>(x => x.User);
        public static readonly PropertyData PasswordProperty = RegisterProperty<LoginTenantViewModel, string>(x => x.Password);
        public static readonly PropertyData TenantProperty = RegisterProperty<LoginTenantViewModel, IMandant>(x => x.Tenant);
        public static readonly PropertyData LoginTextProperty = RegisterProperty<LoginTenantViewModel, string>(x => x.LoginText);
    }
}
