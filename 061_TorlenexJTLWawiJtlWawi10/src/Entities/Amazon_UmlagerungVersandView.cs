/*
 * Read model on EfBaseEntity joining a shipped position to its shipment, order, shipping method,
 * delivery note number, ident code and package measurements.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_UmlagerungVersandView : EfBaseEntity
    {
        public int AmazonUmlagerungVersendetId { get; set; }
        public int AmazonUmlagerungVersendetPosId { get; set; }
        public int VersandId { get; set; }
        public int AuftragId { get; set; }
        public int? VersandArtId { get; set; }
        public string AuftragPosName { get; set; }
        public byte AuftragPosType { get; set; }
        public string LieferscheinNr { get; set; }
        public string IdentCode { get; set; }
        public string VersandArtName { get; set; }
        /// <summary>
        /// DimensionUnit and WeightUnit are bytes stored beside the decimals, so Height, Length,
        /// Width and Weight only mean something together with their unit.
        /// </summary>
        public byte DimensionUnit { get; set; }
        public decimal Height { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public byte WeightUnit { get; set; }
        public decimal Weight { get; set; }
    }
}
