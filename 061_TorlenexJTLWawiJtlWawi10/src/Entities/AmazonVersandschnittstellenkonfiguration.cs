/*
 * Entity holding package dimensions, weights and byte-typed options for one optional VersandartId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class AmazonVersandschnittstellenkonfiguration : EfBaseEntity
    {
        public int AmazonVersandschnittstellenkonfigurationId { get; set; }
        public System.Int32? VersandartId { get; set; }
        public System.String VersandartName { get; set; }
        /// <summary>
        /// Weight, Height, Length, Width and MinWeight are non-nullable decimals, so an unset one
        /// reads as 0 rather than null.
        /// </summary>
        public System.Decimal Weight { get; set; }
        public System.Decimal Height { get; set; }
        public System.Decimal Length { get; set; }
        public System.Decimal Width { get; set; }
        public System.Byte AutoCalcWeight { get; set; }
        public System.Byte CarrierWillPickUp { get; set; }
        public System.Decimal MinWeight { get; set; }
        /// <summary>
        /// The initializer makes the starting value explicit; UseWarenlagerAdresse below is the
        /// only nullable option.
        /// </summary>
        public System.Byte AdditionalInsurance { get; set; } = 0;
        public System.Byte? UseWarenlagerAdresse { get; set; }
        public System.Byte[] Rowversion { get; set; }
    }
}
