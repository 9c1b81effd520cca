using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_ExterneRechnungDokument : EfBaseEntity
    {
        /// <summary>
        /// One invoice may own many documents through ExterneRechnungId.
        /// </summary>
        public int ExterneRechnungDokumentId {get; set;} // kExterneRechnungDokument
        public int ExterneRechnungId {get; set;} // kExterneRechnung
        public string Beschreibung {get; set;} // cBeschreibung (length: 255)
        /// <summary>
        /// Url and Content are both nullable strings or arrays, so a document may hold a link,
        /// inline bytes or both.
        /// </summary>
        public string Url {get; set;} // cURL (length: 500)
        /// <summary>
        /// ContentType describes the Content bytes, so keep the two in step when either changes.
        /// </summary>
        public string ContentType {get; set;} // cContentType (length: 100)
        public byte[] Content {get; set;} // bContent
        public byte[] RowVersion {get; set;} // Timestamp

        // Foreign keys

        /// <summary>
        /// Parent Verkauf_ExterneRechnung pointed by [Verkauf_ExterneRechnungDokument].([ExterneRechnungId]) 
        /// (FK_Verkauf_ExterneRechnungDokument_Verkauf_ExterneRechnung)
        /// </summary>
        public virtual Verkauf_ExterneRechnung Verkauf_ExterneRechnung { get; set; } // FK_Verkauf_ExterneRechnungDokument_Verkauf_ExterneRechnung
    }
}
