/*
 * Maps a characteristic value for Entity Framework. Wert, Seo, MetaTitle, MetaKeywords,
 * MetaDescription and Beschreibung each read or write the first Sprachen row whose Sprache is
 * marked Standard. Without such a row, the getters return null and the setters change nothing.
 * Sprachen is created empty on first read. The interface view of it is a CastCollection built once
 * over that set, and Merkmal is exposed to IMerkmalWert readers as IMerkmal.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using System.Linq;
using System.Collections;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Value of a characteristic; all text fields are stored per language and the properties below
    /// act on the standard language only.
    /// </summary>
    public class CharacteristicValue : EfBaseEntity, IMerkmalWert, IMultiLanguage<IMerkmalWertSprache> {
        /// <summary>
        /// Both fields are null until first accessed through Sprachen or the interface view.
        /// </summary>
        private ICollection<CharacteristicValueLanguage> _entityInterfaces;
        private ICollection<IMerkmalWertSprache> _wrapperEntityInterfaces;
        /// <summary>
        /// Key is produced through the tMerkmalWert key generator rather than assigned by the
        /// caller.
        /// </summary>
        [JtlPkGeneratedAttribute("tMerkmalWert")]
        public int MerkmalWertId { get; set; }

        /// <summary>
        /// Nullable, so a value row may exist without a parent characteristic.
        /// </summary>
        public int? MerkmalId { get; set; }


        public int? Sort { get; set; }

        public byte[] Rowversion { get; set; }
        /// <summary>
        /// Read-only through the interface: the getter returns the navigation property and nothing
        /// can be assigned this way.
        /// </summary>
        [NotMapped]
        IMerkmal IMerkmalWert.Merkmal { get { return this.Merkmal; } }

        //Navigationen
        public virtual Characteristic Merkmal { get; set; }

        /// <summary>
        /// Returns a new empty dictionary on every call, so entries added to it are lost.
        /// </summary>
        public IDictionary<string, IMerkmalWertSprache> Werte { get { return new Dictionary<string, IMerkmalWertSprache>(); } }
        [NotMapped]
        public string Wert {
            // Returns null when Sprachen is empty or no row is standard. Each row's Sprache must
            // be loaded for Standard to be read.
            get { return Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Wert; }
            set {
                // Changes only the first standard row found. Nothing is added when none exists, so
                // on a fresh value with empty Sprachen the assignment has no effect.
                var lang = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null) {
                    lang.Wert = value;
                }
            }
        }
        [NotMapped]
        public string Seo {
            // Uses the same standard-row lookup and no-op rule as Wert.
            get { return Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Seo; }
            set {
                var lang = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null) {
                    lang.Seo = value;
                }
            }
        }
        [NotMapped]
        public string MetaTitle {
            // Uses the same standard-row delegation as Wert.
            get { return Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.MetaTitle; }
            set {
                var lang = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null) {
                    lang.MetaTitle = value;
                }
            }
        }
        [NotMapped]
        public string MetaKeywords {
            // Uses the same standard-row delegation as Wert.
            get { return Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.MetaKeywords; }
            set {
                var lang = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null) {
                    lang.MetaKeywords = value;
                }
            }
        }
        [NotMapped]
        public string MetaDescription {
            // Uses the same standard-row delegation as Wert.
            get { return Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.MetaDescription; }
            set {
                var lang = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null) {
                    lang.MetaDescription = value;
                }
            }
        }
        [NotMapped]
        public string Beschreibung {
            // Uses the same standard-row delegation as Wert, so a description written before any
            // standard row exists is not kept.
            get { return Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Beschreibung; }
            set {
                var lang = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null) {
                    lang.Beschreibung = value;
                }
            }
        }

        /// <summary>
        /// Cached wrapper over Sprachen, created on first access and then kept.
        /// </summary>
        [NotMapped]
        IEnumerable<IMerkmalWertSprache> IMultiLanguage<IMerkmalWertSprache>.Sprachen { get => _wrapperEntityInterfaces ?? (_wrapperEntityInterfaces = new CastCollection<IMerkmalWertSprache, CharacteristicValueLanguage>(this.Sprachen)); }
        /// <summary>
        /// There is no setter, so this lazily created set is the single instance that gets filled
        /// and that the cached interface view wraps.
        /// </summary>
        public virtual ICollection<CharacteristicValueLanguage> Sprachen { get => _entityInterfaces ?? (_entityInterfaces = new HashSet<CharacteristicValueLanguage>()); }

        #region Misc
        /// <summary>
        /// Null when no standard language row is loaded or present.
        /// </summary>
        public IMerkmalWertSprache GetDefaultLanguage() {
            // Performs the same lookup the text properties use, returned as the interface type.
            return this.Sprachen.FirstOrDefault(x => x.Sprache.Standard);
        }
        #endregion
    }
}
