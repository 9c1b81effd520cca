/*
 * Holds a manufacturer's texts for one language, with meta data, description and Seo, and links to
 * its language and manufacturer.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Features;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ManufactorLanguage : EfBaseEntity, IHerstellerSprache100000, IHerstellerSprache, ILanguageEntity
    {
        public int HerstellerId { get; set; }
        public int SprachId { get; set; }
        public string MetaTitle { get; set; }
        public string MetaKeywords { get; set; }
        public string MetaDescription { get; set; }
        public string Beschreibung { get; set; }
        public string Seo { get; set; }
        public byte[] Rowversion { get; set; }

        public ManufactorLanguage()
        {
        }

        /// <summary>
        /// The interface view returns the EfLanguage navigation property; Manufactor reads its
        /// Standard flag to choose the entry used by Seo and GetDefaultLanguage.
        /// </summary>
        [NotMapped]
        ISpracheUsed ILanguageEntity.Sprache
        {
            get
            {
                return Sprache;
            }
        }

        public virtual EfLanguage Sprache { get; set; }

        public virtual Manufactor Hersteller { get; set; }
    }
}
