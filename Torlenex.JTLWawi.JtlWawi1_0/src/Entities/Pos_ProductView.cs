/*
 * Flat product record with no navigation properties and no constructor. It carries prices, tax,
 * stock, identifiers, variant, status and voucher data in one object, so every property keeps
 * whatever value was loaded into it.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	using JtlWawi1_0.Ef;

	public class Pos_ProductView : EfBaseEntity
	{
		public int ProductId { get; set; }
		public string ImageHash { get; set; }
		public string ImageSource { get; set; }
	    public string Name { get; set; }

        public string KurzBeschreibung { get; set; }
		public int? Sort { get; set; }
		public decimal Price { get; set; }
		public decimal PurchasingPrice { get; set; }
		/// <summary>
		/// Discount and both tax rate fields are strings rather than decimals, so any arithmetic on
		/// them needs parsing first.
		/// </summary>
		public string Discount { get; set; }
		public string TaxRate { get; set; }
		public string TaxRate2 { get; set; }
		public string Sku { get; set; }
		public string Barcode { get; set; }
		/// <summary>
		/// UseStock and IsQuantityDivisible are held as text, as is HasSerialNumber further down,
		/// while HasBestBeforeDate and HasLotNumber are bytes.
		/// </summary>
		public string UseStock { get; set; }
		public string IsQuantityDivisible { get; set; }
		public decimal? Quantity { get; set; }
		public string Unit { get; set; }
		public string Annotation { get; set; }
		public string Tags { get; set; }
		/// <summary>
		/// IsParent is a byte rather than a bool, and ParentId is non-nullable, so every row
		/// carries an integer there.
		/// </summary>
		public byte IsParent { get; set; }
		public int ParentId { get; set; }
		public string Variants { get; set; }
		public DateTime? UpdatedAt { get; set; }
		public DateTime? CreatedAt { get; set; }
		public int SteuerklasseId { get; set; }
		public int? CompanyId { get; set; }
		public int Status { get; set; }
		public bool? IsCompositeProduct { get; set; }
		public byte HasBestBeforeDate { get; set; }
		public byte HasLotNumber { get; set; }
		public string HasSerialNumber { get; set; }
		public string Upc { get; set; }
		/// <summary>
		/// LastChanged is a byte array, unlike the nullable DateTime LastModified below it.
		/// </summary>
		public byte[] LastChanged { get; set; }
		public int ShopId { get; set; }
		public DateTime? LastModified { get; set; }
		public DateTime? Active { get; set; }
		public DateTime? Inactive { get; set; }
		public decimal? ReservedQuantity { get; set; }
		public string ManufacturerName { get; set; }
		public string Han { get; set; }
		public string Isbn { get; set; }
		public byte ProductType { get; set; }
		/// <summary>
		/// The voucher fields are strings or nullable values, so a row may carry none of them.
		/// </summary>
		public string VoucherCampaign { get; set; }
		public decimal? VoucherAmount { get; set; }
		public string VoucherCurrency { get; set; }
		public int? VoucherType { get; set; }
		public byte? PurposeType { get; set; }
		public bool? FixedAmount { get; set; }
	}
}
