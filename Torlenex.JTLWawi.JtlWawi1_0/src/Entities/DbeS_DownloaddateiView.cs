/*
 * Holds one download file row: ids, file and preview paths, optional count, days, creation date,
 * sort position and shop, and a DataType.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class DbeS_DownloaddateiView : EfBaseEntity
    {
    
        public int DownloadId { get; set; }
        /// <summary>
        /// Id is a string kept apart from the integer DownloadId; the class does not relate the
        /// two.
        /// </summary>
        public string Id { get; set; }
        public string Pfad { get; set; }
        public string PfadVorschau { get; set; }
        /// <summary>
        /// Anzahl and Tage are nullable ints, so either may be unset.
        /// </summary>
        public Nullable<int> Anzahl { get; set; }
        public Nullable<int> Tage { get; set; }
        public Nullable<System.DateTime> Erstellt { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<int> ShopId { get; set; }
        public int DataType { get; set; }

        public DbeS_DownloaddateiView() {
        }
    }
}
