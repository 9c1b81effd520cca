/*
 * Holds one delete entry for a download, with optional DownloadId and ShopId and an integer
 * DataType that cannot be null.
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
    
    public class DbeS_DownloaddateiDeleteView : EfBaseEntity
    {
    
        public Nullable<int> DownloadId { get; set; }
        public Nullable<int> ShopId { get; set; }
        public int DataType { get; set; }

        public DbeS_DownloaddateiDeleteView() {
        }
    }
}
