using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Beschaffung_UmlagerungVersandartenMapping : EfBaseEntity
    {
        /// <summary>
        /// Composite key of start and target warehouse; each ordered pair maps to one shipping
        /// method.
        /// </summary>
        public int StartlagerId { get; set; } // kStartlager (Primary key)
        public int ZiellagerId { get; set; } // kZiellager (Primary key)
        public int VersandartId { get; set; } // kVersandart
    }
}
