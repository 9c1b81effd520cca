/*
 * View model of the dialog where a license token is entered. On initialization it reads the
 * current token from the license service and sets IsValid if licenses exist. The refresh command,
 * which SaveAsync also runs, stores the token as credentials and fetches licenses. It reports the
 * result in a message box and asks every desktop plugin to revalidate its licenses. A lock makes a
 * save that overlaps another return false, and closing clears the FirstStart setting.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using Torlenex.Core.Plugin;
using Torlenex.Core.ViewModels;
using Torlenex.Licensing.Core;
using Torlenex.Licensing.Core.Data;
using Torlenex.Licensing.Core.Exceptions;
using Torlenex.Mvvm;
using Torlenex.Utils.Service;
using Torlenex.QuareZo.Licensing.Properties;

namespace Torlenex.QuareZo.Licensing.ViewModels
{
    internal class LicensingViewModel : ViewModelBase, IFixedDialogWindow, IApplyModeViewModel
    {
        /// <summary>
        /// Register the LicenseToken property so it is known in the class.
        /// </summary>
        public static readonly PropertyData LicenseTokenProperty = RegisterProperty<LicensingViewModel, Guid?>(x => x.LicenseToken);

        /// <summary>
        /// Set when licenses are found; set to false only when a fetch records an exception.
        /// </summary>
        public static readonly PropertyData IsValidProperty = RegisterProperty<LicensingViewModel, bool>(x => x.IsValid);

        private readonly ILanguageService _languageService;
        private readonly IMessageService _messageService;
        /// <summary>
        /// Guards SaveAsync against overlapping calls.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new Catel.Threading.SynchronizationContext();
        private static ILog Logger => LogManager.GetLogger(typeof(LicensingViewModel));

        #region Constructor & destructor
        public LicensingViewModel(ILanguageService languageService, IMessageService messageService)
        {
            if (languageService == null)
            {
                throw new ArgumentNullException("languageService");
            }
            if (messageService == null)
            {
                throw new ArgumentNullException("messageService");
            }
            _languageService = languageService;
            _messageService = messageService;
        }

        /// <summary>
        /// Gets the title of the view model.
        /// </summary>
        /// <value>The title.</value>
        public override string Title
        {
            // Falls back to the compiled resource string when the language service returns null.
            get { return _languageService.GetString("LicensingViewModel_Title") ?? Resources.LicensingViewModel_Title; }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the value of the <see cref="LicenseToken" /> property.
        /// </summary>
        public Guid? LicenseToken
        {
            get { return GetValue<Guid?>(LicenseTokenProperty); }
            set { SetValue(LicenseTokenProperty, value); }
        }

        public bool IsValid
        {
            get { return GetValue<bool>(IsValidProperty); }
            set { SetValue(IsValidProperty, value); }
        }
        #endregion

        #region Commands

        private ICommand _refreshLicensesCommand;

        /// <summary>
        /// Refreshes the available Licenses from the License Service
        /// </summary>
        public ICommand RefreshLicensesCommand
        {
            // Created once, on first access; CanExecute allows running only while a token is
            // entered.
            get { return _refreshLicensesCommand ?? (_refreshLicensesCommand = new TaskCommand(OnRefreshLicensesCommandExecute, OnRefreshLicensesCommandCanExecute)); }
        }
        #endregion

        protected override Task InitializeAsync()
        {
            // Runs on a pool thread; the token is null when the service has no credentials.
            return Task.Run(() =>
            {
                var licenseService = LicenseService.GetService();

                LicenseToken = licenseService.Credentials?.GetTokenCredentials().Token;

                // An empty list leaves IsValid at its default of false.
                var licenses = licenseService.GetAvailableLicenses();
                if (licenses.Any())
                {
                    IsValid = true;
                }
            });
        }

        private bool OnRefreshLicensesCommandCanExecute()
        {
            return LicenseToken != null;
        }

        private async Task<bool> OnRefreshLicensesCommandExecute()
        {
            //update information from input
            var service = LicenseService.GetService();
            // Credentials are replaced before the fetch; a cleared token also clears the service's
            // credentials even though no fetch follows.
            if (LicenseToken.HasValue)
            {
                service.Credentials = new TokenCredentials(LicenseToken.Value);
            }
            else
            {
                service.Credentials = null;
            }

            try
            {
                if (LicenseToken.HasValue)
                {
                    var licenses = service.GetAvailableLicenses();
                    // A non-null LastException after the fetch is treated as no licenses found and
                    // marks the model invalid.
                    if (service.LastException != null)
                    {
                        await _messageService.ShowWarningAsync(_languageService.GetString("LicensingViewModel_SaveAsync_NoLicensesFound"), "");
                        IsValid = false;
                        return false;
                    }

                    // Also shown when the array is empty, with 0 as the count argument.
                    await _messageService.ShowInformationAsync((string.Format(_languageService.GetString("LicensingViewModel_SaveAsync_FoundedLicenses"), licenses.Length)), "");

                    if (licenses.Any())
                    {

                        // Plugins revalidate one after another; a failure in one is logged and the
                        // rest still run.
                        var plugins = this.GetDependencyResolver().Resolve<IMefModuleService>().GetExportedValues<IDesktopPlugin>();
                        foreach (var plugin in plugins)
                        {
                            try
                            {
                                await plugin.RevalidateLicenses();
                            }
                            catch (Exception e)
                            {
                                Logger.ErrorFormat(_languageService.GetString("LicensingViewModel_SaveAsync_LogErrorPluginRevalidation"), e);
                            }
                        }

                        IsValid = true;
                    }

                    // Cleared after any completed fetch, even one that found no licenses.
                    IsDirty = false;
                }
                else
                {
                    // Reached when SaveAsync runs without a token, because SaveAsync calls this
                    // method directly and skips the CanExecute check.
                    await _messageService.ShowWarningAsync(_languageService.GetString("LicensingViewModel_SaveAsync_NoTokenInsert"), "");
                    return false;
                }
            }
            catch (LicenseCustomerUnkownException)
            {
                // An unknown customer token shows a warning and fails without changing IsValid.
                await _messageService.ShowWarningAsync(_languageService.GetString("LicensingViewModel_SaveAsync_TokenUnkown"), "");
                return false;
            }
            catch (Exception err)
            {
                // Other errors are shown and logged, but the method still returns true, so a save
                // counts as successful.
                await _messageService.ShowErrorAsync(err);
                Logger.ErrorFormat(_languageService.GetString("LicensingViewModel_SaveAsync_ValidationOfToken"), err);
            }

            return true;
        }

        protected override Task CloseAsync()
        {
            // Runs on every close, so once the dialog has been closed the plugin no longer enables
            // autostart at startup.
            Settings.Default.FirstStart = false;
            Settings.Default.Save();
            return base.CloseAsync();
        }

        protected override async Task<bool> SaveAsync()
        {
            // A save already in progress makes this one return false at once instead of waiting.
            if (_synchronizationContext.IsLockAcquired)
            {
                return false;
            }

            _synchronizationContext.Acquire();
            try
            {
                // Nothing was edited, so this reports success without contacting the license
                // service.
                if (!IsDirty)
                {
                    return true;
                }

                var result = await OnRefreshLicensesCommandExecute();
                // Cleared even when the refresh failed, so a second save without edits returns
                // true.
                IsDirty = false;
                return result;
            }
            finally
            {
                _synchronizationContext.Release();
            }
        }
    }
}
