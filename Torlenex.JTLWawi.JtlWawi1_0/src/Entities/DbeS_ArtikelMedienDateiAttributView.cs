/*
 * Holds one name and value attribute of a media file for one SpracheId, with its own attribute id
 * and the media file id.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelMedienDateiAttributView : EfBaseEntity
    {
    
        public int MedienDateiAttributId { get; set; }
        public int MedienDateiId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public string Wert { get; set; }

        public DbeS_ArtikelMedienDateiAttributView() {
        }
    }
}
