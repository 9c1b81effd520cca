/*
 * Holds the name of a measure unit in one language, linked to its EfLanguage and MeasureUnit.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Features;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MeasureUnitLanguage : EfBaseEntity, IMassEinheitSprache, ILanguageEntity
    {
        public int MassEinheitId { get; set; }
        public int SprachId { get; set; }
        public string Name { get; set; }
        public byte[] Rowversion { get; set; }

        public MeasureUnitLanguage()
        {
        }

        /// <summary>
        /// The attribute still applies to the explicit interface property below despite the blank
        /// line; that property just returns the EfLanguage navigation.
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
        public virtual MeasureUnit MeasureUnit { get; set; }
    }
}
