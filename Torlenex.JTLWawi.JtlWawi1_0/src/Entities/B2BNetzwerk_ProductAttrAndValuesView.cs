namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // B2BNetzwerk_ProductAttrAndValuesView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_ProductAttrAndValuesView in the schema.
    /// </summary>
    public partial class B2BNetzwerk_ProductAttrAndValuesView : EfBaseEntity
    {
        /// <summary>
        /// Every column forms the key so EF can track the rows; a null in Iso, Name or Value can
        /// break materialisation.
        /// </summary>
        public int AttributId { get; set; } // AttributId (Primary key)
        /// <summary>
        /// Flags arrive as bytes here, while Attribut exposes them as bools.
        /// </summary>
        public byte IstFreifeld { get; set; } // IstFreifeld (Primary key)
        public byte IstMehrsprachig { get; set; } // IstMehrsprachig (Primary key)
        public int ArtikelId { get; set; } // ArtikelId (Primary key)
        public string Iso { get; set; } // Iso (Primary key)
        public string Name { get; set; } // Name (Primary key)
        public string Value { get; set; } // Value (Primary key)
        
    }

}
// </auto-generated>
