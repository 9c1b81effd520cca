using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Herstellersettings
    /// </summary>  
    public class pps_Setting : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int SettingId { get; set; } // KSetting (Primary key)

        /// <summary>
        /// Anwendungsname
        /// </summary>
        public string ApplicationName { get; set; } // ApplicationName (length: 512)

        /// <summary>
        /// Section
        /// </summary>
        public string Section { get; set; } // Section (length: 512)

        /// <summary>
        /// Gültigkeitsbereich / Scope
        /// </summary>
        public byte Scope { get; set; } // Scope

        /// <summary>
        /// Hostname, sofern der Scope = Computer ist
        /// </summary>
        public string Hostname { get; set; } // Hostname (length: 255)

        /// <summary>
        /// Primärschlüssel der Tabelle tBenutzer, sofern der Scope = User ist
        /// </summary>
        public System.Nullable<int> BenutzerId { get; set; } // kBenutzer

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; } // Name (length: 512)

        /// <summary>
        /// Beschreibung
        /// </summary>
        public string Description { get; set; } // Description (length: 255)

        /// <summary>
        /// Value
        /// </summary>
        public string Value { get; set; } // Value (length: 255)

        /// <summary>
        /// Version
        /// </summary>
        public string Version { get; set; } // Version (length: 100)

        /// <summary>
        /// Letzte Änderung
        /// </summary>
        public System.DateTime LetzteAenderung { get; set; } // LetzteAenderung

        /// <summary>
        /// BenutzerLetzteAenderungId
        /// </summary>
        public System.Nullable<int> BenutzerLetzteAenderungId { get; set; } // BenutzerLetzteAenderungId

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Which of Hostname and BenutzerId is
        /// used depends on Scope: Hostname applies to the computer scope and BenutzerId to the user
        /// scope, so the field that does not match the scope is left empty. Value is limited to 255
        /// characters, so longer settings do not fit.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
    }

}
