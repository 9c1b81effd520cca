/*
 * One language-specific name of a Unit, keyed by the pair EinheitId and SprachId, so each unit
 * holds at most one name per language. It links to its Unit and to an EfLanguage, and exposes that
 * language through ILanguageEntity.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using AutoMapper;
    using Catel;
    using Catel.Data;
    using JtlWawi1_0.Ef;
    using Modell;
    using Torlenex.JTLWawi.Features;
    using Torlenex.Utils;
    using System.ComponentModel.DataAnnotations.Schema;

    public class UnitLanguage : EfBaseEntity, IEinheitSprache, ILanguageEntity
    {
        #region Properties
        public int EinheitId { get; set; } // EinheitId (Primary key)
        public int SprachId { get; set; } // SprachId (Primary key)
        public string Name { get; set; } // Name (length: 100)

        public byte[] Rowversion { get; set; } // RowVersion (timestamp)
        #endregion

        /// <summary>
        /// Explicit interface view of the Sprache navigation. NotMapped keeps Entity Framework from
        /// treating it as a second relationship.
        /// </summary>
        [NotMapped]
        ISpracheUsed ILanguageEntity.Sprache => Sprache;

        #region Construction

        public UnitLanguage()
        {
        }

        #endregion

        #region Navigation
        // Foreign keys

        /// <summary>
        /// Parent Language pointed by [UnitI18n].([LanguageId]) (FK_UnitI18n_Language)
        /// </summary>
        public virtual EfLanguage Sprache { get; set; } // FK_UnitI18n_Language

        /// <summary>
        /// Parent Unit pointed by [UnitI18n].([UnitId]) (FK_UnitI18n_Unit)
        /// </summary>
        public virtual Unit Unit { get; set; } // FK_UnitI18n_Unit

        #endregion
    }
}
