namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // B2BNetzwerk_MappedProductKeysView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_MappedProductKeysView in the schema.
    /// </summary>
    public partial class B2BNetzwerk_MappedProductKeysView : EfBaseEntity
    {
        /// <summary>
        /// Maps an article to a shop and an identifier; all three form the key.
        /// </summary>
        public int ArtikelId { get; set; } // ArtikelId (Primary key)
        public string Inet { get; set; } // Inet (Primary key)
        public string Jpid { get; set; } // Jpid (Primary key)
        /// <summary>
        /// Stored as column "aktion"; the int code is used as it stands.
        /// </summary>
        public int Aktion { get; set; } // aktion
        
    }

}
// </auto-generated>
