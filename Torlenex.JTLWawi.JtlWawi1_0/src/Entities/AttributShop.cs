/*
 * Links one Attribut to one EfShop and exposes both ends through the IAttributShop model interface
 * by casting to and from the entity types.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using static Torlenex.Utils.Extensions;
    using Model = Torlenex.JTLWawi.Modell;
    using ModelAttribut = Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut;
    // AttributShop

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.AttributShop in the schema.
    /// </summary>
    public partial class AttributShop : EfBaseEntity, Model.AttributeUsage.IAttributShop, Model.IEntity, ISupportFeatures<Model.IEntity>
    {
        public int AttributId { get; set; } // AttributId (Primary key)
        public int ShopId { get; set; } // ShopId (Primary key)
        public byte[] Rowversion { get; set; } // Rowversion

        public AttributShop()
        {
        }

        #region Implementation of IAttributShop

        /// <summary>
        /// Interface view of the mapped Attribut navigation. Assigning an IAttribut that is not an
        /// Attribut throws InvalidCastException, while assigning null clears the link.
        /// </summary>
        [NotMapped]
        ModelAttribut Model.AttributeUsage.IAttributShop.Attribut
        {
            get => Attribut;
            set => Attribut = (Attribut) value;
        }

        public virtual Attribut Attribut { get; set; }

        /// <summary>
        /// Follows the same pattern for the shop, so only EfShop instances or null can be assigned.
        /// </summary>
        [NotMapped]
        Model.IShop Model.AttributeUsage.IAttributShop.Shop
        {
            get => Shop;
            set => Shop = (EfShop) value;
        }

        public virtual EfShop Shop { get; set; }

        #endregion
    }

}
// </auto-generated>
