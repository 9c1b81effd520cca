/*
 * Refines a tax rate for one trading group, shipment method and position type. It holds three
 * optional tax-key ids and navigations to RateOfTax, CommodityGroup, ShipmentMethod and TaxKey.
 * Interface members forward read-only to those navigations. PosType converts the int PositionTyp
 * column to a nullable NPosType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Linq.Expressions;
using AutoMapper;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class RateOfTaxKey : EfBaseEntity, IRateOfTaxKey
  {
        public int RateOfTaxId { get; set; }
        public int TradingGroupId { get; set; }
        public int ShipmentMethodId { get; set; }
        public int PositionTyp { get; set; }
        public int? TaxKeyId { get; set; }
        public int? TaxKeyIglId { get; set; }
        public int? TaxKeyUstIglId { get; set; }
        public byte[] Rowversion { get; set; }
        public int? StSchlReverseId { get; set; }

        public RateOfTaxKey()
        {
        }

        [NotMapped]
        ISteuersatz IRateOfTaxKey.RateOfTax => RateOfTax;

        public virtual RateOfTax RateOfTax
        {
            get;
            set;
        }

        [NotMapped]
        IWarengruppe IRateOfTaxKey.TradingGroup => TradingGroup;

        public virtual CommodityGroup TradingGroup
        {
            get;
            set;
        }

        [NotMapped]
        IShipmentType IRateOfTaxKey.ShipmentMethod => ShipmentMethod;

        public virtual ShipmentMethod ShipmentMethod
        {
            get;
            set;
        }

        [NotMapped]
        public NPosType? PosType
        {
            get
            {
                // 0 stands for no position type and reads as null. Any other value is narrowed to
                // byte before the enum cast, so PositionTyp 3 reads as (NPosType)3, and 257 would
                // read as (NPosType)1 under the default unchecked context.
                return this.PositionTyp != 0 ? (NPosType?)(NPosType)(byte)this.PositionTyp : null;
            }
            set
            {
                {
                    // null writes 0, so an enum member whose numeric value is 0 is stored as 0 and
                    // reads back as null.
                    this.PositionTyp = value.HasValue ? (int)value.Value : 0;
                }
            }
        }

        [NotMapped]
        ISteuerSchluessel IRateOfTaxKey.TaxKey => TaxKey;

        public virtual TaxKey TaxKey
        {
            get;
            set;
        }

        [NotMapped]
        ISteuerSchluessel IRateOfTaxKey.TaxKeyIgl => TaxKeyIgl;

        public virtual TaxKey TaxKeyIgl
        {
            get;
            set;
        }

        [NotMapped]
        ISteuerSchluessel IRateOfTaxKey.TaxKeyUstIgl => TaxKeyUstIgl;

        public virtual TaxKey TaxKeyUstIgl
        {
            get;
            set;
        }
    }
}
