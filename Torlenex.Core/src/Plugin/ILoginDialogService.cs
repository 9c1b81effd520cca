/*
 * Declares a login dialog service. One ShowLoginDialog overload takes a single callback over two
 * strings. The other adds a tenant callback, a last tenant and a function that maps the entered
 * NetworkCredential to the available tenants. RegisterLoginViewModel picks the view models the
 * dialogs use: either a separate login and tenant pair or one combined type.
 */
using System;
using System.Net;
using Torlenex.JTLWawi.Modell;


namespace Torlenex.Core.Plugin
{
    public interface ILoginDialogService
    {
        bool IsUserAndTenantLoginSeparate { get; }
        bool ShowAvailableUsers { get; set; }

        bool ShowLoginDialog(out NetworkCredential credential, Func<string, string, bool> validationCallback, string lastUser, IBenutzer[] availableUsers);
        bool ShowLoginDialog(out NetworkCredential credential, Func<string, string, bool> validationCallbackUser, Func<IMandant, bool> validationCallbackTenant, string lastUser, IMandant lastTenant, Func<NetworkCredential, IMandant[]> availableTenantsCallback, IBenutzer[] availableUsers);
        /// <summary>
        /// Takes the credential by ref, so the chosen tenant can be written into the credential the
        /// caller already holds.
        /// </summary>
        bool ShowTenantDialog(ref NetworkCredential credential, Func<IMandant, bool> validationCallback, IMandant lastTenant, IMandant[] availableTenants);

        void RegisterLoginViewModel<TLoginViewModel, TTenantViewModel>()
            where TLoginViewModel : Catel.MVVM.ViewModelBase, ILoginViewModel
            where TTenantViewModel : Catel.MVVM.ViewModelBase, ITenantViewModel;

        /// <summary>
        /// Takes Type objects, so the ViewModelBase and interface constraints of the generic
        /// overload are not checked at compile time.
        /// </summary>
        void RegisterLoginViewModel(Type loginViewModel, Type tenantViewModel);

        void RegisterLoginViewModel<TLoginTenantViewModel>()
            where TLoginTenantViewModel : Catel.MVVM.ViewModelBase, ILoginWithTenantViewModel;

        void RegisterLoginViewModel(Type loginTenantViewModel);
    }
}
