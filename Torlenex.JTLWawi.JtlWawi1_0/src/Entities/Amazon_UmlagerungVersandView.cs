/*
 * Joins one shipped transfer line with its shipment, order, delivery note number, ident code and
 * shipping method, plus package dimensions and weight.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_UmlagerungVersandView : EfBaseEntity
    {
        public int AmazonUmlagerungVersendetId { get; set; }
        public int AmazonUmlagerungVersendetPosId { get; set; }
        public int VersandId { get; set; }
        public int AuftragId { get; set; }
        public System.Int32? VersandArtId { get; set; }
        public System.String AuftragPosName { get; set; }
        public System.Byte AuftragPosType { get; set; }
        public System.String LieferscheinNr { get; set; }
        public System.String IdentCode { get; set; }
        public System.String VersandArtName { get; set; }
        /// <summary>
        /// Height, Length and Width are plain decimals stored next to this byte, and Weight next to
        /// WeightUnit, so a size should be read together with its unit field.
        /// </summary>
        public System.Byte DimensionUnit { get; set; }
        public System.Decimal Height { get; set; }
        public System.Decimal Length { get; set; }
        public System.Decimal Width { get; set; }
        public System.Byte WeightUnit { get; set; }
        public System.Decimal Weight { get; set; }
    }
}
