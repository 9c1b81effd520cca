/*
 * Records a rearrangement between warehouses. It holds source, target and route stock ids,
 * optional order and supplier-order ids, a status byte and a flag, plus a set of Amazon_FbaInbound
 * rows. The three Warehouse navigations are marked NotMapped, so EF does not fill them from the id
 * columns. They hold only what code assigns, either directly or through the IRearrangement
 * members.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Linq.Expressions;
using AutoMapper;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class Rearrangement : EfBaseEntity, IRearrangement
  {
        public int Id { get; set; }
        public int? SourceStockId { get; set; }
        public int? TargetStockId { get; set; }
        public int? RouteStockId { get; set; }
        public int? OrderId { get; set; }
        public int? SupplierOrderId { get; set; }
        public byte? Status { get; set; }
        public byte[] Rowversion { get; set; }
        public bool IstAnlieferungsplanErstellt { get; set; }

        public Rearrangement()
        {
            // false is already the bool default; the assignment only states the starting value.
            IstAnlieferungsplanErstellt = false;
        }

        [NotMapped]
        IWarenLager IRearrangement.TargetStock
        {
            get
            {
                return this.TargetStock;
            }
            set
            {
                // Only a Warehouse or null can be assigned through the interface; other
                // IWarenLager implementations throw InvalidCastException.
                this.TargetStock = (Warehouse) value;
            }
        }

        [NotMapped]
        [IgnoreMap]
        public virtual Warehouse TargetStock
        {
            get;
            set;
        }

        [NotMapped]
        IWarenLager IRearrangement.RouteStock
        {
            get
            {
                return this.RouteStock;
            }
            set
            {
                this.RouteStock = (Warehouse) value;
            }
        }

        [NotMapped]
        [IgnoreMap]
        public virtual Warehouse RouteStock
        {
            get;
            set;
        }

        /// <summary>
        /// Order and SupplierOrder are interface-only auto-properties with no typed counterpart.
        /// Values set here live only on this object and leave OrderId and SupplierOrderId
        /// unchanged.
        /// </summary>
        [NotMapped]
        IBestellung IRearrangement.Order
        {
            get;
            set;
        }

        [NotMapped]
        ILieferantenBestellung IRearrangement.SupplierOrder
        {
            get;
            set;
        }

        [NotMapped]
        IWarenLager IRearrangement.SourceStock
        {
            get
            {
                return this.SourceStock;
            }
            set
            {
                this.SourceStock = (Warehouse) value;
            }
        }

        [NotMapped]
        [IgnoreMap]
        public virtual Warehouse SourceStock
        {
            get;
            set;
        }

        /// <summary>
        /// Initialised inline to an empty HashSet, but the public setter can replace it, including
        /// with null.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Amazon_FbaInbound> Amazon_FbaInbounds { get; set; } = new System.Collections.Generic.HashSet<Amazon_FbaInbound>();
    }
}
