/*
 * Holds the name and description text of one media file for one SpracheId, keyed by the media file
 * id.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelMedienDateiSpracheView : EfBaseEntity
    {
    
        public int MedienDateiId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }

        public DbeS_ArtikelMedienDateiSpracheView() {
        }
    }
}
