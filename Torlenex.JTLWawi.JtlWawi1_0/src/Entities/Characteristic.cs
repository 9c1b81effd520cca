/*
 * Maps a product characteristic for Entity Framework and exposes it through the model interfaces.
 * The Typ property converts between the stored cTyp text and NMerkmalType. Name reads and writes
 * the first row in Sprachen whose Sprache is marked Standard. Each navigation collection is
 * created as an empty HashSet the first time it is read. The interface views wrap those
 * collections in CastCollection instances, which are built once and then reused.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using System.Linq;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Product characteristic whose display name and values live in per-language rows; the default
    /// language carries the name.
    /// </summary>
    public class Characteristic : EfBaseEntity, IMerkmal100000, IMerkmal, IMultiLanguage<IMerkmalSprache> {
        /// <summary>
        /// Backing fields stay null until the matching getter first runs.
        /// </summary>
        private ICollection<CharacteristicLanguage> _sprachen;
        private ICollection<CharacteristicValue> _werte;
        private ICollection<ProductCharacteristic> _produktmerkmals;
        /// <summary>
        /// Cached interface views, built over the collection that Sprachen or Werte returns at
        /// their first access.
        /// </summary>
        private ICollection<IMerkmalSprache> _wrapperSprachen;
        private ICollection<IMerkmalWert> _wrapperWerte;

        /// <summary>
        /// New characteristics start with no usage flag and zero multi-selection.
        /// </summary>
        public Characteristic() {
            Verwendungszweck = false;
            Mehrfachauswahl = 0;
        }

        public int MerkmalId { get; set; }


        public int? Sort { get; set; }


        public bool Global { get; set; }


        public string cTyp { get; set; }
        [NotMapped]
        public NMerkmalType? Typ {
            get {
                // Matching is case-insensitive through ToLower, so "Bild-Text" gives Bildtext. A
                // null cTyp goes through ?. to the null case and falls out of the switch.
                switch (this.cTyp?.ToLower()) {
                    case "selectbox":
                        return NMerkmalType.Selectbox;
                    case "text":
                        return NMerkmalType.Text;
                    case "bild":
                        return NMerkmalType.Bild;
                    case "bild-text":
                        return NMerkmalType.Bildtext;
                }
                // Any unrecognised text, for example "combo", also yields null.
                return null;
            }
            set {
                // Setting null leaves the stored type unchanged instead of clearing it.
                if (!value.HasValue) {
                    return;
                }
                switch (value.Value) {
                    case NMerkmalType.Selectbox:
                        // Writes upper case, so "selectbox" read back is stored again as
                        // "SELECTBOX".
                        this.cTyp = "SELECTBOX";
                        break;
                    case NMerkmalType.Text:
                        this.cTyp = "TEXT";
                        break;
                    case NMerkmalType.Bild:
                        this.cTyp = "BILD";
                        break;
                    case NMerkmalType.Bildtext:
                        this.cTyp = "BILD-TEXT";
                        break;
                    default:
                        // An enum value outside the four named cases clears the stored type.
                        this.cTyp = null;
                        break;
                }
            }
        }

        public bool Verwendungszweck { get; set; }


        public byte? Mehrfachauswahl { get; set; }

        [NotMapped]
        public string Name {
            get {
                // Returns null when Sprachen is empty or has no standard row. Each row's Sprache
                // must be set, because Standard is read from it.
                return Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Name;
            }
            set {
                // When no standard row exists, the value is dropped and no language row is
                // created. If several rows are standard, only the first one found is changed.
                var lang = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null) {
                    lang.Name = value;
                }
            }
        }

        public byte[] Rowversion { get; set; }

        [NotMapped]
        IEnumerable<IMerkmalWert> IMerkmal.Werte { get => _wrapperWerte ?? (_wrapperWerte = new CastCollection<IMerkmalWert, CharacteristicValue>(Werte)); }

        //Navigationen
        public virtual ICollection<CharacteristicValue> Werte { get => _werte ?? (_werte = new HashSet<CharacteristicValue>()); }
        [NotMapped]
        IEnumerable<IMerkmalSprache> IMultiLanguage<IMerkmalSprache>.Sprachen { get => _wrapperSprachen ?? (_wrapperSprachen = new CastCollection<IMerkmalSprache, CharacteristicLanguage>(this.Sprachen)); }
        /// <summary>
        /// There is no setter, so the same lazily created set is always the one filled and read.
        /// </summary>
        public virtual ICollection<CharacteristicLanguage> Sprachen { get => _sprachen ?? (_sprachen = new HashSet<CharacteristicLanguage>()); }
        public virtual ICollection<ProductCharacteristic> Produktmerkmals { get => _produktmerkmals ?? (_produktmerkmals = new HashSet<ProductCharacteristic>()); }

        #region Misc
        /// <summary>
        /// Returns null when no language row is marked as standard.
        /// </summary>
        public IMerkmalSprache GetDefaultLanguage() {
            // Uses the same lookup as Name, returned as the interface type.
            return this.Sprachen.FirstOrDefault(x => x.Sprache.Standard);
        }
        #endregion
    }
}
