/*
 * Holds one queued delete entry: a shop, a Name text, a value id, an action code, two option ids
 * and an in-progress marker.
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
    
    public class DbeS_DeletedQueueView : EfBaseEntity
    {
    
        public Nullable<int> ShopId { get; set; }
        public string Name { get; set; }
        public Nullable<int> WertId { get; set; }
        /// <summary>
        /// Action and the two option ids are nullable, so an entry can leave them unset.
        /// </summary>
        public Nullable<byte> Action { get; set; }
        public Nullable<int> Option1Id { get; set; }
        public Nullable<int> Option2Id { get; set; }
        /// <summary>
        /// InBearbeitung is a non-nullable byte that reads 0 on a fresh instance.
        /// </summary>
        public byte InBearbeitung { get; set; }

        public DbeS_DeletedQueueView() {
        }
    }
}
