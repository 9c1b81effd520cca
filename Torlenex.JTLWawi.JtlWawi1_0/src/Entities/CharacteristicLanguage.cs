/*
 * Holds one language's name for a characteristic, identified by MerkmalId and SprachId. It exposes
 * the language and the characteristic as read-only interface members that return the navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class CharacteristicLanguage : EfBaseEntity, IMerkmalSprache, ILanguageEntity {

        public int MerkmalId { get; set; }

        public int SprachId { get; set; }

        public string Name { get; set; }

        public byte[] Rowversion { get; set; }
        [NotMapped]
        ISpracheUsed ILanguageEntity.Sprache { get { return this.Sprache; } }
        [NotMapped]
        IMerkmal IMerkmalSprache.Merkmal { get { return this.Merkmal; } }

        //Navigationen
        public virtual EfLanguage Sprache { get; set; }
        /// <summary>
        /// Unlike Sprache, this navigation is not virtual, so an Entity Framework proxy cannot
        /// lazy-load it.
        /// </summary>
        public Characteristic Merkmal { get; set; }
    }
}
