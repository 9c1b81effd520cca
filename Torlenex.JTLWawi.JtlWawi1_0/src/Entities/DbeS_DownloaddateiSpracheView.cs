/*
 * Holds the name and description of one download for one SpracheId, keyed by DownloadId.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_DownloaddateiSpracheView : EfBaseEntity
    {
    
        public int DownloadId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }

        public DbeS_DownloaddateiSpracheView() {
        }
    }
}
