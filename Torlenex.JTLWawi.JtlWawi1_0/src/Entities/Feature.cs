/*
 * Maps an article feature together with its per-language names and its values, and exposes it
 * through IEigenschaft. The names live in Sprachen, and the interface's Name reads and writes the
 * entry whose language is marked Standard. The interface's list of languages wraps Sprachen in a
 * cast collection that is built once and cached, so both views share the same items. A new
 * instance starts selectable, active and of type SELECTBOX.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tEigenschaft
	public class Feature : EfBaseEntity, ISupportFeatures<IEntity>, IEigenschaft
	{
        #region Scalar Properties

        public int EigenschaftId { get; set; }
		public int ArtikelId { get; set; }
		public bool Waehlbar { get; set; }
		public int? Sort { get; set; }
		public string Typ { get; set; }
		public bool Aktiv { get; set; }
		public byte[] Rowversion { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Both backing fields are created on first access and never replaced, because Sprachen has
        /// no setter.
        /// </summary>
        private ICollection<FeatureLanguage> _entityInterfaces;
        private ICollection<IEigenschaftSprache> _wrapperEntityInterfaces;

        public virtual ICollection<FeatureLanguage> Sprachen => _entityInterfaces ?? (_entityInterfaces = new HashSet<FeatureLanguage>());
        public virtual ICollection<FeatureValue> Werte { get; set; } = new HashSet<FeatureValue>();

        [NotMapped]
		IEnumerable<IEigenschaftSprache> IMultiLanguage<IEigenschaftSprache>.Sprachen => _wrapperEntityInterfaces ?? (_wrapperEntityInterfaces = new CastCollection<IEigenschaftSprache, FeatureLanguage>(Sprachen));

        #endregion

        #region Eigene eingebaute Felder (NotMapped)

        [NotMapped]
        string IEigenschaft.Name
        {
            // Each language entry needs its Sprache loaded, because the lookup dereferences it. If
            // no entry is marked Standard, the getter returns null.
            get => Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Name;
            set
            {
                // If no entry is marked Standard, the assignment is not stored anywhere.
                var eig = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (eig != null)
                {
                    eig.Name = value;
                }
            }
        }

        #endregion

        #region Constructors

        public Feature()
        {
            Waehlbar = true;
            Typ = "SELECTBOX";
            Aktiv = true;
            InitializePartial();
        }

        private void InitializePartial()
        {
        }

        #endregion

        #region Methods

        IEigenschaftSprache IMultiLanguage<IEigenschaftSprache>.GetDefaultLanguage()
        {
            return Sprachen.FirstOrDefault(x => x.Sprache.Standard);
        }
        #endregion
    }
}
