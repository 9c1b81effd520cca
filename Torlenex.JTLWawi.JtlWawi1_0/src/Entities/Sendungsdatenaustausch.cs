using System;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: BigIndex
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: Sendungsdatenaustausch
    /// </summary>
    public class Sendungsdatenaustausch : EfBaseEntity
    {
        /// <summary>
        /// Id des assoziierten Vorlage/Format
        /// </summary>
        public int VorlageId { get; set; } // VorlageId

        /// <summary>
        /// Typ des Vorlage/Format
        /// 0 = CSV
        /// 1 = XML
        /// 2 = JSON
        /// </summary>
        public byte? VorlagenTyp { get; set; } // VorlagenTyp

        /// <summary>
        /// Id des assoziierten Versanddatenimport|Exportformat
        /// </summary>
        public int? VersanddatenVorlageId { get; set; } // VersanddatenVorlageId
        /// <summary>
        /// Template name, up to 75 characters.
        /// </summary>
        public string VorlagenName { get; set; } // VorlagenName (length: 75)

        /// <summary>
        /// Speicherpfad der Datei
        /// </summary>
        public string Speicherpfad { get; set; } // Speicherpfad (length: 400)

        /// <summary>
        /// Import via Service
        /// </summary>
        public bool? ImportServiceActive { get; set; } // ImportServiceActive
        /// <summary>
        /// Nullable flags; null is neither active nor inactive, so callers must pick a default.
        /// </summary>
        public bool? IsActive { get; set; } // IsActive
        /// <summary>
        /// Concurrency token; an update based on a stale read fails.
        /// </summary>
        public byte[] Rowversion { get; set; } // rowversion
    }
}
