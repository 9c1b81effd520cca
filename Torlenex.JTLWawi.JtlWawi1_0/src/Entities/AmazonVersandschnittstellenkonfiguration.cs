/*
 * Entity with package dimensions, weights and byte-typed options for one optional VersandartId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class AmazonVersandschnittstellenkonfiguration : EfBaseEntity
    {
        public AmazonVersandschnittstellenkonfiguration()
        {
            // Gives AdditionalInsurance an explicit starting value; the other byte options keep
            // their type default.
            AdditionalInsurance = 0;
        }

        public int AmazonVersandschnittstellenkonfigurationId { get; set; }
        public int? VersandartId { get; set; }
        public string VersandartName { get; set; }
        /// <summary>
        /// Dimensions and MinWeight are non-nullable decimals, so unset values read as 0, not null.
        /// </summary>
        public decimal Weight { get; set; }
        public decimal Height { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public byte AutoCalcWeight { get; set; }
        public byte CarrierWillPickUp { get; set; }
        public decimal MinWeight { get; set; }
        public byte AdditionalInsurance { get; set; }
        public byte? UseWarenlagerAdresse { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
