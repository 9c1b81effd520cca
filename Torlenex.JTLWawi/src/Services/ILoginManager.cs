using System.Collections.Generic;
using Catel.Services;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Services
{
    /// <summary>
    /// Definiert ein Dienst, der das Login-Verhalten in die WaWi-DB verwaltet.
    /// </summary>
    public interface ILoginManager 
    {
        /// <summary>
        /// Gibt an, ob die Anmeldung über JTL-SSO getätigt wird.
        /// </summary>
        /// <value>True für Sso.</value>
        bool SingleSignOn { get; set; }

        /// <summary>
        /// Gibt eine Liste von allen verfügbaren Jtl-Benutzer zurück.
        /// </summary>
        /// <value>IEnumerable von IBenutzer oder null.</value>
        IEnumerable<IBenutzer> Users { get; }

        /// <summary>
        /// Gibt eine Liste von allen verfügbaren Jtl-Mandanten zurück.
        /// </summary>
        /// <value>IEnumerable von IMandant</value>
        IEnumerable<IMandant> Tenants { get; }

        /// <summary>
        /// Enthält die Liste von allen verfügbaren Jtl-Mandanten für den aktuell angemeldeten Benutzer in der WaWi zurück.
        /// </summary>
        /// <value>IEnumerable von IMandant</value>
        IEnumerable<IMandant> AvailableTenants { get; }


        /// <summary>
        /// Enthält den Login-Status des Dienstes.
        /// </summary>
        /// <value>True wenn angemeldet</value>
        bool IsLogtin { get; }

        /// <summary>
        /// Enthält den Status ob ein Mandant ausgewhält ist.
        /// </summary>
        /// <value>True wenn ja.</value>
        bool TenantSelected { get; }

        /// <summary>
        /// Enthält den Benutzer der in der WaWi angemeldet ist.
        /// </summary>
        /// <value>Benutzer oder null.</value>
        IBenutzer LogtinUser { get; }

        /// <summary>
        /// Enthält den Mandanten für den der Benutzer angemeldet ist.
        /// </summary>
        /// <value>Mandant oder null.</value>
        IMandant LogtinTenant { get; }

        /// <summary>
        /// Loggt einen WaWi-Benutzer in der WaWi ein.
        /// </summary>
        /// <param name="username">Benutzername</param>
        /// <param name="password">Geheimes Passwort</param>
        /// <returns>True wenn gelungen</returns>
        bool LoginUser(string username, string password);

        /// <summary>
        /// Loggt einen WaWi-Benutzer in der WaWi ein.
        /// </summary>
        /// <param name="user">Der zu loggende IBenutzer</param>
        /// <param name="password">Geheimes Passwort</param>
        /// <returns>True wenn gelungen</returns>
        bool LoginUser(IBenutzer user, string password);

        /// <summary>
        /// Loggt einen WaWi-Benutzer über SSO an.
        /// </summary>
        /// <returns>True wenn gelungen</returns>
        bool LoginSso();

        /// <summary>
        /// Loggt einen WaWi-Tenant für den aktuelle angemeldeten Benutzer in der WaWi ein mit der <paramref name="tenantId"/>.
        /// </summary>
        /// <param name="tenantId">Mandantennummer</param>
        /// <returns>True wenn gelungen</returns>
        bool LoginTenant(int tenantId);

        /// <summary>
        /// Loggt einen WaWi-Tenant für den aktuelle angemeldeten Benutzer in der WaWi ein mit <paramref name="tenant"/>.
        /// </summary>
        /// <param name="tenant">Der zu loggende <see cref="IMandant"/>.</param>
        /// <returns>True wenn gelungen</returns>
        bool LoginTenant(IMandant tenant);

        /// <summary>
        /// Registriert einen Empfänger für einen Login.
        /// </summary>
        /// <param name="recipient">Das Recipient-Objekt</param>
        /// <param name="handler">Der Handler, der bei einem Login aufgerufen werden soll</param>
        void RegisterUserLogtin(object recipient, System.Action<IBenutzer> handler);

        /// <summary>
        /// Registriert einen Empfänger für einen Mandantenlogin.
        /// </summary>
        /// <param name="recipient">Das Recipient-Objekt</param>
        /// <param name="handler">Der Handler, der bei einem Login aufgerufen werden soll</param>
        void RegisterTenantsLogtin(object recipient, System.Action<IMandant> handler);

        /// <summary>
        /// Entfernt einen Empfänger von einem Login.
        /// </summary>
        /// <param name="recipient">Das Recipient-Objekt</param>
        /// <param name="handler">Der Handler, der bei einem Login aufgerufen werden soll</param>
        void UnregisterUserLogtin(object recipient, System.Action<IBenutzer> handler);

        /// <summary>
        /// Entfernt einen Empfänger von einem Mandantenlogin.
        /// </summary>
        /// <param name="recipient">Das Recipient-Objekt</param>
        /// <param name="handler">Der Handler, der bei einem Login aufgerufen werden soll</param>
        void UnregisterTenantsLogtin(object recipient, System.Action<IMandant> handler);
    }
}
