using Catel;
using Catel.Data;
using Common.Logging;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Services
{
    /// <summary>
    /// Definiert ein Model für ein JtlProfil.
    /// </summary>
    public interface IJtlProfilModel
    {
        /// <summary>
        /// Bezeichnung des JtlProfils
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// SQL-Server Adresse des JtlProfils
        /// </summary>
        string Server { get; set; }

        /// <summary>
        /// Server-Benutzer des JtlProfils
        /// </summary>
        string User { get; set; }

        /// <summary>
        /// Server-Passwort des JtlProfils
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Beschreibung des JtlProfils
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Letzer bei der WaWi angemeldet Jtl-Benutzer
        /// </summary>
        string LastUser { get; set; }

        /// <summary>
        /// Letzter in der WaWi angemeldeter Tenant
        /// </summary>
        string LastTenant { get; set; }

        /// <summary>
        /// Number of the warehouse last used with this profile. It is an int, unlike LastUser and
        /// LastTenant, which are stored as strings.
        /// </summary>
        int LastWarehouse { get; set; }

        /// <summary>
        /// Gibt an, ob alle Eigenschaften gesetzt wurden.
        /// </summary>
        /// <value>True wenn Vollständig</value>
        bool IsProfileComplete { get; }
    }
}
