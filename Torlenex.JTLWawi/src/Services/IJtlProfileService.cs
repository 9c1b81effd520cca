using System.Collections.Generic;
using Catel;
using Catel.Data;
using Catel.Services;

namespace Torlenex.JTLWawi.Services
{
    /// <summary>
    /// Definiert ein Dienst, der Jtl-Profil verwaltet.
    /// </summary>
    public interface IJtlProfileService :IService
    {
        /// <summary>
        /// Letzes benutzte JtlProfil
        /// </summary>
        /// <value>JtlProfilModel oder NULL</value>
        IJtlProfilModel LastProfil { get; set; }

        /// <summary>
        /// Alle verfügbaren Jtl-Profile
        /// </summary>
        /// <returns>IEnumerable mit IJtlProfilModel</returns>
        IEnumerable<IJtlProfilModel> AvailableProfiles { get; }

        /// <summary>
        /// Erstellt ein neues JtlProfilModel
        /// </summary>
        /// <returns>Neues IJtlProfilModel</returns>
        IJtlProfilModel CreateProfile();

        /// <summary>
        /// Fügt ein existierendes Profil hinzu
        /// </summary>
        /// <param name="model">Zu hinzufügendes IJtlProfilModel</param>
        void AddOrUpdateProfile(IJtlProfilModel model);

        /// <summary>
        /// Löscht ein existierendes Profil.
        /// </summary>
        /// <param name="model">Zu löschendes IJtlProfilModel</param>
        /// <returns></returns>
        bool DeleteProfile(IJtlProfilModel model);
    }
}
