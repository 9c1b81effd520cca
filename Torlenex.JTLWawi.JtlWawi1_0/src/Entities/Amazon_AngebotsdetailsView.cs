/*
 * Wide row holder describing one SellerSku offer: identifiers, prices, own and Amazon stock,
 * fulfillment counts and per-offer settings, with no behaviour of its own.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AngebotsdetailsView : EfBaseEntity
    {
        public string SellerSku { get; set; }
        public string Gtin { get; set; }
        public DateTime? OpenDate { get; set; }
        public string ArtNr { get; set; }
        public string Fnsku { get; set; }
        public decimal? Gewicht { get; set; }
        public string ItemName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// An int? here, while Amazon_AbgleichBestandHistory and Amazon_AbgleichBestandView hold
        /// FulfillmentChannel as a string.
        /// </summary>
        public int? FulfillmentChannel { get; set; }
        public string Asin { get; set; }
        public string PlattformName { get; set; }
        public string PlattformIdName { get; set; }
        public string Account { get; set; }
        public int? SteuercodeId { get; set; }
        public int? AmazonVersandgruppeId { get; set; }
        public string Waehrung { get; set; }
        public decimal? VkNetto { get; set; }
        public decimal? EkNetto { get; set; }
        public decimal? Uvp { get; set; }
        /// <summary>
        /// The only non-nullable price; every other price and cost field needs a null check before
        /// arithmetic.
        /// </summary>
        public decimal AmazonPreis { get; set; }
        public decimal? PreisNeu { get; set; }
        public bool? B2BPreiseSenden { get; set; }
        public bool? SonderpreiseAktiv { get; set; }
        public decimal? SalePrice { get; set; }
        /// <summary>
        /// SaleStart and SaleEnd are nullable independently, so either end of the sale window can
        /// be missing.
        /// </summary>
        public DateTime? SaleStart { get; set; }
        public DateTime? SaleEnd { get; set; }
        /// <summary>
        /// Own stock figures are decimal? while BestandAmazon and the Fba counts are int?, so
        /// mixing them converts int to decimal.
        /// </summary>
        public decimal? Lagerbestand { get; set; }
        public decimal? LagerbestandEigen { get; set; }
        public int? Puffer { get; set; }
        public decimal? Verfuegbar { get; set; }
        public decimal? VerfuegbarGesperrt { get; set; }
        public decimal? Zulauf { get; set; }
        public int? BestandAmazon { get; set; }
        public int? MaxBestand { get; set; }
        public int? BearbeitungsZeit { get; set; }
        public bool? VerfuegbarkeitsdatumAktiv { get; set; }
        public DateTime? RestockDate { get; set; }
        public decimal? Volume { get; set; }
        /// <summary>
        /// All eight Fba counts are int?; FbaGesamt is its own property, not computed from the
        /// others here.
        /// </summary>
        public int? FbaQuantity { get; set; }
        public int? FbaAufLager { get; set; }
        public int? FbaReserviert { get; set; }
        public int? FbaUnverkaeuflich { get; set; }
        public int? FbaInboundWorking { get; set; }
        public int? FbaInboundShipped { get; set; }
        public int? FbaInboundReceiving { get; set; }
        public int? FbaGesamt { get; set; }
        /// <summary>
        /// PlattformId, UserId and Region are non-nullable ints.
        /// </summary>
        public int PlattformId { get; set; }
        public int UserId { get; set; }
        public int? SteuerklasseId { get; set; }
        /// <summary>
        /// A non-nullable byte, unlike the nullable flags around it.
        /// </summary>
        public byte BearbeitungszeitAnpassen { get; set; }
        public int? LagerSenden { get; set; }
        public int Region { get; set; }
        public byte? Eu { get; set; }
        public int? FirmaId { get; set; }
        public decimal? NettoPreis { get; set; }
        public byte? ItemCondition { get; set; }
        public string ProductId { get; set; }
        public byte? ProductIdType { get; set; }
        public int? ArtikelId { get; set; }
        public string StandardWaehrung { get; set; }
        /// <summary>
        /// GpsrRequiredType may be null but GpsrResponsibleType may not.
        /// </summary>
        public byte? GpsrRequiredType { get; set; }
        public byte GpsrResponsibleType { get; set; }
        public int? ContactArtikelId { get; set; }
        public int? ContactHerstellerId { get; set; }
    }
}
