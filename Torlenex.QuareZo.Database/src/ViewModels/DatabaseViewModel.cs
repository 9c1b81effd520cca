/*
 * Backs the database settings dialog. The constructor fills data source, catalog and user from the
 * settings service, using the defaults for blank values. DataOk starts true only when the stored
 * settings are already validated. Any edit to the connection fields clears DataOk. A business rule
 * then blocks saving until CheckConnectionCommand opens a test connection, which sets it again.
 * Picking an entry from AvailableProfiles fills the fields. SaveAsync writes the fields into the
 * settings service's LastProfile and stores it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Input;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Catel.Threading;
using Common.Logging;
using Torlenex.Core.ViewModels;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.SettingHelper;

namespace Torlenex.QuareZo.Database.ViewModels
{

    public class DatabaseViewModel : ViewModelBase, IFixedDialogWindow, IApplyModeViewModel
    {
        /// <summary>
        /// The constructor uses these defaults for blank stored values. The tooltips also show
        /// them, and SaveAsync falls back to the password constant.
        /// </summary>
        public const string DefaultDbDataSource = "(local)\\JTLWAWI";
        public const string DefaultDbUser = "sa";
        public const string DefaultDbCatalog = "eazybusiness";
        public const string DefaultDbPassword = "sa04jT14";
        private readonly IDatabaseSettingsService _databaseSettingsService;
        private readonly ILanguageService _languageService;
        /// <summary>
        /// The command is created on first access and cached here.
        /// </summary>
        private ICommand _checkConnectionCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseViewModel"/> class.
        /// /// </summary>
        /// <param name="languageService"></param>
        /// <param name="databaseSettingsService">Die für die Anwendung zutreffende <see cref="IDatabaseSettingsService"/>-Instanz.</param>
        /// <exception cref="ArgumentNullException"> <para>Wird die Ausnahme ausgelöst, wenn <paramref name="languageService"/> null ist.</para> <para>- oder -</para> <para>Wird die Ausnahme ausgelöst, wenn <paramref name="databaseSettingsService"/> null ist.</para> </exception>
        public DatabaseViewModel(ILanguageService languageService, IDatabaseSettingsService databaseSettingsService)
        {
            Argument.IsNotNull(nameof(languageService), languageService);
            Argument.IsNotNull(nameof(databaseSettingsService), databaseSettingsService);
            _languageService = languageService;
            _databaseSettingsService = databaseSettingsService;
            // The stored values are loaded while validation is suspended.
            using (this.SuspendValidations(false))
            {
                WawiUser = _databaseSettingsService.User;
                WawiDataSource = _databaseSettingsService.DataSource;
                WawiCatalog = _databaseSettingsService.Catalog;

                // For example, a blank stored data source becomes DefaultDbDataSource. Catalog and
                // user are handled the same way.
                if (string.IsNullOrWhiteSpace(WawiDataSource))
                {
                    WawiDataSource = DefaultDbDataSource;
                }

                if (string.IsNullOrWhiteSpace(WawiCatalog))
                {
                    WawiCatalog = DefaultDbCatalog;
                }

                if (string.IsNullOrWhiteSpace(WawiUser))
                {
                    WawiUser = DefaultDbUser;
                }
            }
            
            // Loading the fields marks the model dirty. Resetting it lets the dialog open clean,
            // so the untested-settings rule stays quiet until the user edits something.
            IsDirty = false;
            // This must come after the fields are loaded, because each of their change callbacks
            // sets DataOk to false.
            if (_databaseSettingsService.IsValidated) 
            {
                DataOk = true;
            }

            // CanExecute of the commands is checked again whenever a property changes.
            InvalidateCommandsOnPropertyChanged = true;
        }

        private static ILog Logger
        {
            get { return LogManager.GetLogger(typeof(DatabaseViewModel)); }
        }

        public override string Title
        {
            // When the language service has no text for the key, the embedded resource string is
            // used.
            get { return _languageService.GetString("DatabaseConfigurator_Settings") ?? Properties.Resources.DatabaseConfigurator_Settings; }
        }

        public string TooltipDataSource
        {
            // The default-text format gets the matching default value as its argument. The other
            // tooltips do the same with their own defaults.
            get { return string.Format(CultureInfo.CurrentUICulture, _languageService.GetString("DatabaseConfigurator_DefaultText") ?? Properties.Resources.DatabaseConfigurator_DefaultText, DefaultDbDataSource); }
        }
        public string TooltipUser
        {
            get { return string.Format(CultureInfo.CurrentUICulture, _languageService.GetString("DatabaseConfigurator_DefaultText") ?? Properties.Resources.DatabaseConfigurator_DefaultText, DefaultDbUser); }
        }
        public string TooltipCatalog
        {
            get { return string.Format(CultureInfo.CurrentUICulture, _languageService.GetString("DatabaseConfigurator_DefaultText") ?? Properties.Resources.DatabaseConfigurator_DefaultText, DefaultDbCatalog); }
        }
        public string TooltipPassword
        {
            get { return string.Format(CultureInfo.CurrentUICulture, _languageService.GetString("DatabaseConfigurator_DefaultText") ?? Properties.Resources.DatabaseConfigurator_DefaultText, DefaultDbPassword); }
        }


        /// <summary>
        /// Registration for the DataSource property.
        /// </summary>
        public static readonly PropertyData WawiDataSourceProperty = RegisterProperty(nameof(WawiDataSource), typeof(string), default,
            (sender, e) => ((DatabaseViewModel)sender).OnDataValidateChanged());

        /// <summary>
        /// Through the Required attribute, an empty data source fails validation. Catalog and user
        /// carry the same attribute.
        /// </summary>
        [Required]
        public string WawiDataSource
        {
            get { return GetValue<string>(WawiDataSourceProperty); }
            set { SetValue(WawiDataSourceProperty, value); }
        }


        /// <summary>
        /// Registration for the Catalog property.
        /// </summary>
        public static readonly PropertyData WawiCatalogProperty = RegisterProperty(nameof(WawiCatalog), typeof(string), default,
            (sender, e) => ((DatabaseViewModel)sender).OnDataValidateChanged());

        [Required]
        public string WawiCatalog
        {
            get { return GetValue<string>(WawiCatalogProperty); }
            set { SetValue(WawiCatalogProperty, value); }
        }
        /// <summary>
        /// Registration for the User property.
        /// </summary>
        public static readonly PropertyData WawiUserProperty = RegisterProperty(nameof(WawiUser), typeof(string), default,
            (sender, e) => ((DatabaseViewModel)sender).OnDataValidateChanged());

        [Required]
        public string WawiUser
        {
            get { return GetValue<string>(WawiUserProperty); }
            set { SetValue(WawiUserProperty, value); }
        }

        /// <summary>
        /// Gets the CheckConnection command.
        /// </summary>
        public ICommand CheckConnectionCommand
        {
            // The PasswordBox parameter is not passed on; the method reads the password from the
            // Password property, which the view fills.
            get { return _checkConnectionCommand ?? (_checkConnectionCommand = new Command<PasswordBox>(ExecuteCheckConnectionCommand)); }
        }


        /// <summary>
        /// Registration for the Password property.
        /// </summary>
        public static readonly PropertyData PasswordProperty = RegisterProperty(nameof(Password), typeof(string), default,
            (sender, e) => ((DatabaseViewModel)sender).OnDataValidateChanged());

        /// <summary>
        /// Password is not required. When it is empty, the stored password is used for the test,
        /// and SaveAsync chooses a fallback.
        /// </summary>
        public string Password
        {
            get { return GetValue<string>(PasswordProperty); }
            set
            {
                SetValue(PasswordProperty, value); ;
            }
        }

        /// <summary>
        /// Registration for the DataOk property.
        /// </summary>
        public static readonly PropertyData DataOkProperty = RegisterProperty(nameof(DataOk), defaultValue: false);

        /// <summary>
        /// The setter is private: DataOk becomes true only in the constructor or after a test
        /// connection opens.
        /// </summary>
        public bool DataOk
        {
            get { return GetValue<bool>(DataOkProperty); }
            private set { SetValue(DataOkProperty, value); }
        }


        /// <summary>
        /// Registration for the <see cref="AvailableProfiles"/>-Property.
        /// </summary>
        public static readonly PropertyData AvailableProfilesProperty = RegisterProperty(nameof(AvailableProfiles), () =>
            new FastObservableCollection<ComboBoxViewModel<IJtlProfilModel>>());
        
        /// <summary>
        /// Gibt die auswählbaren Profile zurück.
        /// </summary>
        public FastObservableCollection<ComboBoxViewModel<IJtlProfilModel>> AvailableProfiles
        {
            get { return GetValue<FastObservableCollection<ComboBoxViewModel<IJtlProfilModel>>>(AvailableProfilesProperty); }
        }

        /// <summary>
        /// Registration for the SelectedProfile property.
        /// </summary>
        public static readonly PropertyData SelectedProfileProperty = RegisterProperty(nameof(SelectedProfile), default(ComboBoxViewModel<IJtlProfilModel>),
            (sender, e) => ((DatabaseViewModel)sender).OnSelectedProfileChanged());

        public ComboBoxViewModel<IJtlProfilModel> SelectedProfile
        {
            get { return GetValue<ComboBoxViewModel<IJtlProfilModel>>(SelectedProfileProperty); }
            set { SetValue(SelectedProfileProperty, value); }
        }

        /// <summary>
        /// Each of the four connection fields calls this on change, so an edit made after a passed
        /// test requires a new test before saving.
        /// </summary>
        private void OnDataValidateChanged()
        {
            DataOk = false;
        }

        /// <inheritdoc />
        protected override Task InitializeAsync()
        {
            // The profile list is filled once, when the view model is initialized.
            var profileService = this.GetDependencyResolver().Resolve<IJtlProfileService>();
            AvailableProfiles.AddItems(profileService.AvailableProfiles.Select(x => new ComboBoxViewModel<IJtlProfilModel>(x.Name, x)));

            if (string.IsNullOrWhiteSpace(WawiDataSource))
            {
                // The entry whose title equals the stored profile name is preferred. Otherwise the
                // first entry carrying a value is chosen, and otherwise the first entry at all. An
                // empty list leaves the selection null.
                SelectedProfile = AvailableProfiles.FirstOrDefault(x => x.Title == _databaseSettingsService.ProfileName) ??
                                  AvailableProfiles.FirstOrDefault(x => x.GetValue() != null) ??
                                  AvailableProfiles.FirstOrDefault();
            }

            return base.InitializeAsync();
        }

        private void OnSelectedProfileChanged()
        {
            // When the selection is cleared or has no value, only the password is emptied.
            var profile = SelectedProfile?.GetValue();
            if (profile == null)
            {
                Password = string.Empty;
                return;
            }

            WawiDataSource = profile.Server;
            // The catalog is reset to the default and is not taken from the profile. Each of these
            // four assignments clears DataOk.
            WawiCatalog = DefaultDbCatalog;
            WawiUser = profile.User;
            Password = profile.Password;
        }

        /// <inheritdoc />
        protected override Task<bool> SaveAsync()
        {
            // The password is chosen in order: a typed password; the default when the stored
            // password is blank and not encrypted; otherwise the stored password. For example, an
            // empty field with a non-blank stored password keeps the stored one.
            string password;
            if (!string.IsNullOrEmpty(Password))
            {
                password = Password;
            }
            else if (string.IsNullOrWhiteSpace(_databaseSettingsService.Password) && !_databaseSettingsService.PassIsCrypted)
            {
                password = DefaultDbPassword;
            }
            else
            {
                password = _databaseSettingsService.Password;
            }

            // LastProfile is dereferenced without a check, so it must already be set.
            var profile = _databaseSettingsService.LastProfile;
            profile.DataSource = null;
            profile.DataSource = WawiDataSource;
            profile.User = WawiUser;
            profile.Catalog = WawiCatalog;
            profile.DecryptedPassword = password;

            _databaseSettingsService.AddOrUpdateProfile(profile);
            return base.SaveAsync();
        }

        /// <inheritdoc />
        protected override void ValidateBusinessRules(List<IBusinessRuleValidationResult> validationResults)
        {
            // The error is added only when the fields were edited and not successfully tested.
            // Opening the dialog and saving without edits passes.
            if (!DataOk && IsDirty)
            {
                validationResults.Add(BusinessRuleValidationResult.CreateError(_languageService.GetString("DatabaseConfigurator_DbSettingsChangedNotTestet")));
            }

            base.ValidateBusinessRules(validationResults);
        }

        /// <summary>
        /// Tests the current fields. A whitespace or empty password falls back to the stored
        /// password. DataOk is cleared before the attempt, so any failure leaves it false.
        /// </summary>
        private void ExecuteCheckConnectionCommand()
        {
            SqlConnectionStringBuilder databaseSettings = new SqlConnectionStringBuilder
            {
                UserID = WawiUser,
                DataSource = WawiDataSource
            };
            DataOk = false;
            databaseSettings.InitialCatalog = WawiCatalog;
            databaseSettings.PersistSecurityInfo = true;
            databaseSettings.Password = string.IsNullOrWhiteSpace(Password) ? _databaseSettingsService.Password : Password;

            string connectionError = _languageService.GetString("DatabaseConfigurator_ErrorConnection");
            // The using block disposes the connection whether Open succeeds or throws.
            using (IDbConnection sqlConnection = new SqlConnection(databaseSettings.ConnectionString))
            {
                try
                {
                    sqlConnection.Open();
                    DataOk = true;
                }
                catch (SqlException ex)
                {
                    // The two listed error numbers get their own localized text. Any other number
                    // appends the server's message to the generic text, which the warning then
                    // shows.
                    switch (ex.Number)
                    {
                        case 18487:
                            connectionError = _languageService.GetString("DatabaseConfigurator_PasswortOld");
                            break;
                        case 18488:
                            connectionError = _languageService.GetString("DatabaseConfigurator_PasswortMustChange");
                            break;
                        default:
                            connectionError += Environment.NewLine + ex.Message;
                            break;
                    }
                }
                catch
                {
                }
            }
            var messageService = this.GetServiceLocator().ResolveType<IMessageService>();

            // On failure the warning shows the chosen error text. On success an information
            // message is shown instead.
            if (!DataOk)
            {
                messageService.ShowWarningAsync(connectionError, _languageService.GetString("DatabaseConfigurator_ProgrammTitle"));
                return;
            }

            messageService.ShowInformationAsync(_languageService.GetString("DatabaseConfigurator_DataOkay"), _languageService.GetString("DatabaseConfigurator_ProgrammTitle"));
        }
    }

}
