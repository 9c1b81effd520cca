/*
 * Maps one value of a feature: gross and net surcharge, weight difference, article number, stock,
 * packing unit, barcode and active and online flags, plus per-language names. The constructor
 * calls InitializePartial, which sets the amounts to zero, the strings to empty, Sort to null and
 * both flags to true. The IEigenschaftWert Name reads and writes the Sprachen entry whose language
 * is Standard. The interface's language list wraps Sprachen in a cast collection that is built
 * once and cached.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tEigenschaftWert
	public class FeatureValue : EfBaseEntity, ISupportFeatures<IEntity>, IEigenschaftWert
    {
        #region Scalar Properties

        public int EigenschaftWertId { get; set; }
		public int EigenschaftId { get; set; }
		public decimal Aufpreis { get; set; }
		public decimal AufpreisNetto { get; set; }
		public decimal GewichtDiff { get; set; }
		public string ArtNr { get; set; }
		public int? Sort { get; set; }
		public decimal Lagerbestand { get; set; }
		public decimal Packeinheit { get; set; }
		public string Barcode { get; set; }
		public bool Aktiv { get; set; }
		public bool Inet { get; set; }
		public byte[] Rowversion { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reading this property also makes Sprachen create its set, because the wrapper is built
        /// over it.
        /// </summary>
        [NotMapped]
        System.Collections.Generic.IEnumerable<IEigenschaftWertSprache> IMultiLanguage<IEigenschaftWertSprache>.Sprachen => _wrapperEntityInterfaces ?? (_wrapperEntityInterfaces = new CastCollection<IEigenschaftWertSprache, FeatureValueLanguage>(Sprachen));

        private System.Collections.Generic.ICollection<FeatureValueLanguage> _entityInterfaces;
        private System.Collections.Generic.ICollection<IEigenschaftWertSprache> _wrapperEntityInterfaces;

        public virtual System.Collections.Generic.ICollection<FeatureValueLanguage> Sprachen => _entityInterfaces ?? (_entityInterfaces = new System.Collections.Generic.HashSet<FeatureValueLanguage>());
        public virtual Feature Eigenschaft { get; set; }
        [NotMapped]
        string IEigenschaftWert.Name
        {
            get => Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Name;
            // Entries need Sprache loaded for the lookup to work. With no Standard entry, the
            // getter returns null and an assignment is not stored.
            set { var eig = Sprachen.FirstOrDefault(x => x.Sprache.Standard); if (eig != null) { eig.Name = value; } }
        }

        #endregion

        #region Constructors

        public FeatureValue()
        {
            InitializePartial();
        }
        #endregion

        private void InitializePartial()
        {
            Aufpreis = decimal.Zero;
            AufpreisNetto = decimal.Zero;
            GewichtDiff = decimal.Zero;
            // Empty strings rather than null give ArtNr and Barcode a non-null value on every new
            // instance.
            ArtNr = string.Empty;
            Sort = default(int?);
            Lagerbestand = decimal.Zero;
            Packeinheit = decimal.Zero;
            Barcode = string.Empty;
            Aktiv = true;
            Inet = true;
        }

        #region Methoden

        IEigenschaftWertSprache IMultiLanguage<IEigenschaftWertSprache>.GetDefaultLanguage()
        {
            return Sprachen.FirstOrDefault(x => x.Sprache.Standard);
        }
        #endregion
    }
}
