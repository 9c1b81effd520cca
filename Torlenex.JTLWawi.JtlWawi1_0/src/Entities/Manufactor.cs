/*
 * Holds a manufacturer with its per-language texts and per-platform images and exposes them
 * through the model interfaces. Sprachen and Bilder are created as empty HashSets on first read,
 * and the explicit interface views wrap those same collections in a CastCollection that is cached
 * after the first call. Seo and GetDefaultLanguage both search Sprachen for the entry whose
 * Sprache.Standard flag is set.
 */
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell.V100000;
using DelegateDecompiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Manufactor : EfBaseEntity, IHersteller100000, IHersteller, IMultiLanguage<IHerstellerSprache>
    {
        /// <summary>
        /// Each wrapper field caches the CastCollection built over the matching concrete
        /// collection, so the interface getters create it only once.
        /// </summary>
        private ICollection<IHerstellerSprache> _wrapperSprachen;
        private ICollection<ManufactorLanguage> _sprachen;
        private ICollection<IHerstellerBildPlattform> _wrapperBilder;
        private ICollection<ManufactorImagePlatform> _bilder;

        [JtlPkGenerated("tHersteller")]
        public int HerstellerId { get; set; }
        public string Name { get; set; }
        public string Homepage { get; set; }
        public int? Sort { get; set; }
        public string MetaTitle { get; set; }
        public string MetaKeywords { get; set; }
        public string MetaDescription { get; set; }
        public string Beschreibung { get; set; }
        public byte[] Rowversion { get; set; }
        
        public Manufactor()
        {
        }

        [NotMapped]
        IEnumerable<IHerstellerSprache> IMultiLanguage<IHerstellerSprache>.Sprachen
        {
            get
            {
                // Building the wrapper reads this.Sprachen, which creates the HashSet first if it
                // does not exist yet.
                return _wrapperSprachen ?? (_wrapperSprachen = new CastCollection<IHerstellerSprache, ManufactorLanguage>(this.Sprachen));
            }
        }

        public virtual ICollection<ManufactorLanguage> Sprachen
        {
            get
            {
                // There is no setter, so within this class _sprachen is assigned once and the
                // cached wrapper keeps pointing at the same set.
                return _sprachen ?? (_sprachen = new HashSet<ManufactorLanguage>());
            }
        }

        [NotMapped]
        public string Seo
        {
            get
            {
                // Returns null when no language is marked standard; when several are, the first
                // one found wins.
                return this.Sprachen.FirstOrDefault((x) => x.Sprache.Standard)?.Seo;
            }

            set
            {
                // With no standard language the assigned value is silently dropped.
                var lang = this.Sprachen.FirstOrDefault((x) => x.Sprache.Standard);
                if (lang != null)
                {
                    lang.Seo = value;
                }
            }
        }

        [NotMapped]
        IEnumerable<IHerstellerBildPlattform> IHersteller100000.Bilder
        {
            get
            {
                // Same caching as Sprachen: the wrapper is built over the Bilder set on the first
                // call and reused afterwards.
                return _wrapperBilder ?? (_wrapperBilder = new CastCollection<IHerstellerBildPlattform, ManufactorImagePlatform>(this.Bilder));
            }
        }

        public virtual ICollection<ManufactorImagePlatform> Bilder
        {
            get
            {
                return _bilder ?? (_bilder = new HashSet<ManufactorImagePlatform>());
            }
        }

        public IHerstellerSprache GetDefaultLanguage()
        {
            // SingleOrDefault throws InvalidOperationException when more than one language is
            // marked standard, whereas Seo just takes the first.
            return Sprachen.SingleOrDefault((x) => x.Sprache.Standard);
        }
    }
}
