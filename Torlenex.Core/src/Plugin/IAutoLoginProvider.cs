/*
 * Describes a login provider plug-in. It identifies itself by manufacturer, name, description and
 * Guid, reports license state, and lists principals and tenants. GetLoginToken returns a
 * NetworkCredential, and GetUserData fills user details through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Net;


namespace Torlenex.Core.Plugin
{
    public interface IAutoLoginProvider
    {
        string Manufacture { get; }
        string Name { get; }
        string Description { get; }
        Guid Identity { get; }

        bool HasValidatLicense { get; }
        /// <summary>
        /// Settable, so the host can assign the dialog service after the provider is created.
        /// </summary>
        ILoginDialogService LoginDialogService  { get; set; }
        bool MustUpdateDataInWawi { get; }

        IEnumerable<string> Principals { get; }
        IEnumerable<string> Tenants { get; }
        bool HasTenants { get; }

        void RegisterSettingsControl(Services.ISettingsPageController settingsPageController);

        NetworkCredential GetLoginToken();

        // E-Mail-Adress wird in der Wawi für die eigene Dashboard-Anmeldung verwendet.
        // phoneNumber		=> Telefon 1(Telefon)
        // faxNumber		=> Fax
        // mobileNumber		=> Telefon 2(Mobil)
        void GetUserData(out string fullname, out string email, out string phoneNumber, out string faxNumber, out string mobileNumber, out string department);

        void ReleaseLicense();

        void RefreshLicense();
    }
}
