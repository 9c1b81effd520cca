namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    // AttributWarengruppe
    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.AttributWarengruppe in the schema.
    /// </summary>
    public partial class AttributWarengruppe : EfBaseEntity
    {
        /// <summary>
        /// All three columns form the key, so the same attribute and commodity-group pair could
        /// appear under different AttributWarengruppeId values.
        /// </summary>
        public int AttributWarengruppeId { get; set; } // AttributWarengruppeId (Primary key)
        public int WarengruppeId { get; set; } // WarengruppeId (Primary key)
        public int AttributId { get; set; } // AttributId (Primary key)

        // Foreign keys
        /// <summary>
        /// Parent Attribut pointed by [AttributWarengruppe].([AttributId]) (FK_AttributWarengruppe)
        /// </summary>
        public virtual Attribut Attribut { get; set; } // FK_AttributWarengruppe
        /// <summary>
        /// Parent Warengruppe pointed by [AttributWarengruppe].([WarengruppeId]) (FK_AttributWarengruppe_Warengruppe)
        /// </summary>
        public virtual CommodityGroup CommodityGroup { get; set; } // FK_AttributWarengruppe_Warengruppe
        /// <summary>
        /// Links an attribute to a commodity group through the AttributId and WarengruppeId foreign
        /// keys.
        /// </summary>
        public AttributWarengruppe()
        {
        }
    }

}
// </auto-generated>
