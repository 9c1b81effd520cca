using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Ansicht [DBO].[SCX_VariationMappingView]
    /// </summary>
    public class SCX_VariationMappingView : EfBaseEntity
    {
        /// <summary>
        /// The "length: 4" notes give the byte size of the int columns, not a character count.
        /// </summary>
        public int ChannelId { get; set; } // Verkaufskanal_Id (length: 4)
        /// <summary>
        /// Shop_Id
        /// </summary>
        public int ShopId { get; set; } // Shop_Id (length: 4)
        /// <summary>
        /// Artikel_Id
        /// </summary>
        public int ArtikelId { get; set; } // Artikel_Id (length: 4)
        /// <summary>
        /// Name des Artikelattribut [Variation]
        /// </summary>
        public string VariationName { get; set; } // VariationName (Attributename im Verkaufskanal) (length: 80)
        /// <summary>
        /// Zusätzliche Spalte um einen Mappingeintrag aufzulösen
        /// </summary>
        public string VariationNameMapping { get; set; } // VariationNameMapping (length: 202)
        /// <summary>
        /// Name des Artikelattribut [Variationswert]
        /// </summary>
        public string VariationwertName { get; set; } // VariationwertName (Attributewertname im Verkaufskanal) (length: 80)
        /// <summary>
        /// Zusätzliche Spalte um einen Mappingeintrag aufzulösen
        /// </summary>
        public string VariationwertNameMapping { get; set; } // VariationwertNameMapping (length: 203)
    }
}
