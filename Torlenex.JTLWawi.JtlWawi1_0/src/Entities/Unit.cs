/*
 * Unit entity together with its per-language names. The mapped Sprachen set holds UnitLanguage
 * rows, and an explicit interface property exposes that same set as IEinheitSprache items for
 * IEinheit100000 consumers. GetDefaultLanguage searches the set for the entry whose language is
 * marked as standard.
 */
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using AutoMapper;
    using Catel;
    using Catel.Data;
    using Catel.Logging;
    using Catel.Runtime.Serialization;
    using DelegateDecompiler;
    using Modell;
    using Modell.V100000;
    using Torlenex.JTLWawi.Features;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class Unit : EfBaseEntity, IEinheit100000
    {
        #region Properties
        public int EinheitId { get; set; } // EinheitId (Primary key)
        public bool IstUnsichtbar { get; set; } // IstUnsichtbar
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)

        #endregion

        #region Navigation

        /// <summary>
        /// Created lazily on first read. Because the property has no setter, the collection is only
        /// ever filled, never replaced.
        /// </summary>
        private ICollection<UnitLanguage> _sprachen = null;
        public virtual ICollection<UnitLanguage> Sprachen
        {
            get { return _sprachen ?? (_sprachen = new HashSet<UnitLanguage>()); }
        }

        #endregion


        #region Construction

        public Unit()
        {
            IstUnsichtbar = false;
        }

        #endregion
        /// <summary>
        /// Cached wrapper over Sprachen, built once on first access through the interface. Since
        /// Sprachen is never replaced, the wrapper always reflects the same underlying set.
        /// </summary>
        private ICollection<IEinheitSprache> _wrapperSprachen;

        [NotMapped]
        IEnumerable<IEinheitSprache> IMultiLanguage<IEinheitSprache>.Sprachen
        {
            get
            {
                if (_wrapperSprachen == null)
                {
                    _wrapperSprachen = new CastCollection<IEinheitSprache, UnitLanguage>(Sprachen);
                }
                return _wrapperSprachen;
            }
        }

        #region public Methods
        public IEinheitSprache GetDefaultLanguage()
        {
            // Returns null when no entry's language is the standard one. Every entry's Sprache
            // navigation must be loaded, because it is dereferenced for each item tested until a
            // match is found.
            return Sprachen.FirstOrDefault(x => ((UnitLanguage)x).Sprache.Standard);
        }
        #endregion
    }
}
