using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using DelegateDecompiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: BigIndex
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: Setting
    /// </summary>
    public class Setting : EfBaseEntity
    {
        /// <summary>
        /// A setting is addressed by application, section, scope, host and optional user.
        /// </summary>
        public int SettingId { get; set; } // SettingId (Primary key)
        public string ApplicationName { get; set; } // ApplicationName (length: 64)
        public string Section { get; set; } // Section (length: 130)
        public byte Scope { get; set; } // Scope
        public string Hostname { get; set; } // Hostname (length: 128)
        /// <summary>
        /// Null BenutzerId means the setting is not bound to one user.
        /// </summary>
        public int? BenutzerId { get; set; } // Benutzer_Id
        public string Name { get; set; } // Name (length: 120)
        public string Description { get; set; } // Description (length: 255)
        /// <summary>
        /// Value is unbounded text (length 2147483647 is nvarchar(max)).
        /// </summary>
        public string Value { get; set; } // Value (length: 2147483647)
        public string Version { get; set; } // Version (length: 32)
        public DateTime LetzteAenderung { get; set; } // LetzteAenderung
        /// <summary>
        /// Null when no user is recorded for the last change.
        /// </summary>
        public int? BenutzerLetzteAenderungId { get; set; } // BenutzerLetzteAenderung_Id
        public byte[] Rowversion { get; set; } // rowversion
    }
}
