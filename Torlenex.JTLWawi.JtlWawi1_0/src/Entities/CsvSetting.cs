/*
 * Entity row of CSV format settings found by the string Key: Delmiter, Quote, Escape and Comment
 * strings. These are plain mapped properties, and none of them gets a default.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class CsvSetting : EfBaseEntity
    {
        public string Key { get; set; } // Key
        public string Delmiter { get; set; } // Delmiter
        public string Quote { get; set; } // Quote
        public string Escape { get; set; } // Escape
        public string Comment { get; set; } // Comment
        public byte[] Rowversion { get; set; } // Rowversion
        public CsvSetting()
        {
        }
    }
}
