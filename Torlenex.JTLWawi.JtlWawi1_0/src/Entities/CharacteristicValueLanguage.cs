/*
 * Stores one language's texts for a characteristic value, identified by MerkmalWertId and
 * SprachId. The texts are the value, SEO text, meta title, meta keywords, meta description and
 * description.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class CharacteristicValueLanguage : EfBaseEntity, IMerkmalWertSprache, ILanguageEntity {

        public int MerkmalWertId { get; set; }

        public int SprachId { get; set; }

        public string Wert { get; set; }

        public string Seo { get; set; }

        public string MetaTitle { get; set; }

        public string MetaKeywords { get; set; }

        public string MetaDescription { get; set; }

        public string Beschreibung { get; set; }

        public byte[] Rowversion { get; set; }
        /// <summary>
        /// Only the language is exposed by an explicit interface member here, and it returns the
        /// Sprache navigation typed as ISpracheUsed.
        /// </summary>
        [NotMapped]
        ISpracheUsed ILanguageEntity.Sprache { get { return this.Sprache; } }

        //Navigationen
        public virtual EfLanguage Sprache { get; set; }
        public virtual CharacteristicValue MerkmalWert { get; set; }
    }
}
