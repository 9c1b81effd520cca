/*
 * Describes a shipping provider with a name, a URL and marketplace code strings. It holds export
 * and import template ids, a decimal maximum weight and optional byte flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Logistik : EfBaseEntity
    {
        /// <summary>
        /// The key carries JtlPkGenerated with the table name tLogistik.
        /// </summary>
        [JtlPkGenerated("tLogistik")]
        public int LogistikId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public byte? Standard { get; set; }
        public string AmazonCc { get; set; }
        public string EbayCc { get; set; }
        /// <summary>
        /// The export template id is a required int, while the import template id may be null.
        /// </summary>
        public int VersanddatenExportVorlageId { get; set; }
        public int? VersanddatenImportVorlageId { get; set; }
        public byte? PaketeAutomatischErzeugen { get; set; }
        public decimal MaxGewicht { get; set; }
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// A new instance gets export template id 0 explicitly before any data is loaded.
        /// </summary>
        public Logistik()
        {
            VersanddatenExportVorlageId = 0;
        }
    }
}
