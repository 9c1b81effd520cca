/*
 * Login dialog view model that adds tenant choice to the base user-and-password login. The caller
 * first passes the tenants with SetAvailableTenants, and optionally the last tenant and an access
 * check with SetLastTenant and SetValidationFunction. InitializeAsync then preselects a tenant.
 * SaveAsync checks the credentials through the base class, then tenant access through the
 * callback, and remembers the tenant on success. GetCredentials afterwards stamps that tenant's id
 * into a credential.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.Messaging;
using Catel.Services;
using Common.Logging;
using Torlenex.Core.Plugin;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.ViewModels
{
    public class LoginTenantViewModel : LoginViewModel, ILoginWithTenantViewModel, ILoginViewModel, Catel.MVVM.IViewModel, System.ComponentModel.INotifyPropertyChanged, ITenantViewModel
    {
        private readonly IMessageService _messageService;

        /// <summary>
        /// Starts as the tenant passed to SetLastTenant; a successful SaveAsync replaces it with
        /// the selected tenant, and GetCredentials reads its id.
        /// </summary>
        private IMandant _lastTenant;

        private Func<IMandant, bool> _tenantValidationCallback;

        public LoginTenantViewModel(IMessageService messageService, IDispatcherService dispatcherService)
            : base(messageService, dispatcherService)
        {
            this._messageService = messageService;
        }

        public void GetCredentials(ref NetworkCredential baseCredential)
        {
            if (baseCredential == null)
                throw new ArgumentNullException(nameof(baseCredential));

            // The tenant id travels in Domain beside the user name and password, so GetCredentials
            // is meant to follow a successful SaveAsync.
            baseCredential.Domain = this._lastTenant.MandantID.ToString();
        }

        public void SetAvailableTenants(IEnumerable<IMandant> tenants)
        {
            if (tenants == null)
                throw new ArgumentNullException(nameof(tenants));

            // Clearing first makes a repeated call replace the list rather than append to it.
            this.AvailableTenants.Clear();
            this.AvailableTenants.AddRange(tenants);
        }

        public void SetLastTenant(IMandant lastTenant)
        {
            if (lastTenant == null)
                throw new ArgumentNullException(nameof(lastTenant));

            this._lastTenant = lastTenant;
        }

        public void SetValidationFunction(Func<IMandant, bool> validationCallback)
        {
            if (validationCallback == null)
                throw new ArgumentNullException(nameof(validationCallback));

            this._tenantValidationCallback = validationCallback;
        }

        protected override Task InitializeAsync()
        {
            return Task.Run(() =>
            {
                base.InitializeAsync().Wait();
                try
                {
                    // Preselects by MandantID. For example, if the last tenant's id is 3 and no
                    // available tenant has id 3, the match is null and the check below falls back
                    // to the first entry, or to null when the list is empty.
                    if (this._lastTenant == null)
                        this.Tenant = this.AvailableTenants.FirstOrDefault();
                    else
                        this.Tenant = this.AvailableTenants.Where(t => t.MandantID == this._lastTenant.MandantID).FirstOrDefault();

                    if (this.Tenant == null)
                        this.Tenant = this.AvailableTenants.FirstOrDefault();
                }
                catch (Exception ex)
                {
                    this._messageService.ShowWarningAsync("Fehler beim Aufbau einer Verbindung zur Datenbank", "Torlenex Desktop");
                }
            });
        }

        protected override async Task<bool> SaveAsync()
        {
            if (base.SaveAsync().Result)
            {
                // Reached only after the base login succeeded; the callback set by
                // SetValidationFunction must exist by now and decides access to the chosen tenant.
                if (!this._tenantValidationCallback(this.Tenant))
                {
                    // Each failure path shows its error and clears the password through the
                    // dispatcher, so the user retypes it on the UI thread.
                    this.DispatcherService.BeginInvokeIfRequired((Action)(() => Service.ShowErrorAsync(string.Format("Der Benutzer hat kein Zugriff zu Mandant \"{0}\"", this.Tenant.Name), "Torlenex Desktop")));
                    this.DispatcherService.BeginInvokeIfRequired((Action)(() => this.Password = string.Empty));
                    return false;
                }
                this._lastTenant = this.Tenant;
                return true;
            }
            this.DispatcherService.BeginInvokeIfRequired((Action)(() => Service.ShowErrorAsync("Benutzername oder Passwort Fehlerhaft", "Torlenex Desktop")));
            this.DispatcherService.BeginInvokeIfRequired((Action)(() => this.Password = string.Empty));
            return false;
        }
    }
}
