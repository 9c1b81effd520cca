/*
 * Lets the user pick one IMandant from a supplied list and checks the pick through an external
 * callback. Callers fill the list with SetAvailableTenants, may name a previous tenant with
 * SetLastTenant and set the check with SetValidationFunction. InitializeAsync preselects a tenant,
 * SaveAsync validates and remembers the accepted tenant, and GetCredentials then writes that
 * tenant's MandantID into a credential's Domain.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using JTLmodel = Torlenex.JTLWawi.Modell;
using Torlenex.Core.Plugin;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.ViewModels
{
    public class TenantViewModel : ViewModelBase, ITenantViewModel
    {
        private readonly IMessageService _messageService;

        public TenantViewModel(IMessageService messageService)
        {
            Argument.IsNotNull(() => messageService);

            _messageService = messageService;
        }
        public IMandant Tenant
        {
            get { return GetValue<IMandant>(TenantProperty); }
            set { SetValue(TenantProperty, value); }
        }

        public ObservableCollection<IMandant> AvailableTenants { get; } = new ObservableCollection<IMandant>();

        public void GetCredentials(ref NetworkCredential baseCredential)
        {
            if (baseCredential == null)
                throw new ArgumentNullException(nameof(baseCredential));

            // The passed credential object is changed in place rather than replaced; this needs a
            // last tenant from SetLastTenant or from a successful save.
            baseCredential.Domain = _lastTenant.MandantID.ToString();
        }

        public void SetAvailableTenants(IEnumerable<IMandant> tenants)
        {
            if (tenants == null)
                throw new ArgumentNullException(nameof(tenants));

            // Unlike the user list in the login view model, a null tenant list is rejected;
            // existing entries are replaced, not merged.
            AvailableTenants.Clear();
            AvailableTenants.AddRange(tenants);
        }

        public void SetLastTenant(IMandant lastTenant)
        {
            if (lastTenant == null)
                throw new ArgumentNullException(nameof(lastTenant));

            _lastTenant = lastTenant;
        }

        public void SetValidationFunction(Func<IMandant, bool> validationCallback)
        {
            if (validationCallback == null) throw new ArgumentNullException(nameof(validationCallback));
            
            _validationCallback = validationCallback;
        }

        protected override Task InitializeAsync()
        {
            try
            {
                // Matching is by MandantID rather than by object identity, so a newly loaded
                // tenant still matches; without a match or a last tenant the first entry is used,
                // and an empty list leaves Tenant null.
                if (_lastTenant == null)
                    Tenant = AvailableTenants.FirstOrDefault();
                else
                    Tenant = AvailableTenants.Where(t => t.MandantID == _lastTenant.MandantID).FirstOrDefault();
                if (Tenant == null)
                    Tenant = AvailableTenants.FirstOrDefault();
            }
            catch (Exception)
            {
                // The warning task is not awaited, and initialization continues with whatever
                // Tenant holds.
                _messageService.ShowWarningAsync("Fehler beim Aufbau einer Verbindung zur Datenbank", "Torlenex Desktop");
                return base.InitializeAsync();
            }

            return base.InitializeAsync();
        }

        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            if (Tenant == null)
                validationResults.Add(FieldValidationResult.CreateError(TenantProperty, "Bitte einen Mandanten auswählen"));
        }

        protected override Task<bool> SaveAsync()
        {
            // The callback runs on a thread-pool task; a null Tenant fails at once without calling
            // it.
            return Task.Run(() =>
            {
                if (Tenant == null) return false;

                if (!_validationCallback(Tenant))
                {
                    _messageService.ShowErrorAsync(string.Format(CultureInfo.CurrentCulture, "Der Benutzer hat kein Zugriff zu Mandant \"{0}\"", Tenant.Name), "Torlenex Desktop");
                    return false;
                }

                // Only an accepted tenant becomes the last tenant, which GetCredentials and the
                // next InitializeAsync use.
                _lastTenant = Tenant;

                return true;
            });
        }

        private JTLmodel.IMandant _lastTenant;
        private Func<JTLmodel.IMandant, bool> _validationCallback;
        public static readonly PropertyData TenantProperty = RegisterProperty<TenantViewModel, IMandant>(x => x.Tenant);
    }
}
