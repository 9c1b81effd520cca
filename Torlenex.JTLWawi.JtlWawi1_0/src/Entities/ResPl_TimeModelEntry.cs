using System;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_TimeModelEntry
    public class ResPl_TimeModelEntry : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TimeModelEntryId { get; set; } // TimeModelEntryId (Primary key)
        public int TimeModelId { get; set; } // TimeModelId
        /// <summary>
        /// WeekDay defaults to 0 both in the database and in the constructor. Its numbering scheme
        /// is not defined here.
        /// </summary>
        public byte WeekDay { get; set; } // WeekDay (Column has a DB default value of 0)
        /// <summary>
        /// FromTime and ToTime are times of day without a date. Nothing here checks that FromTime
        /// is before ToTime.
        /// </summary>
        public System.TimeSpan FromTime { get; set; } // FromTime
        public System.TimeSpan ToTime { get; set; } // ToTime
        /// <summary>
        /// The required type link says whether this slot counts as available, via
        /// ResPl_TimeModelType.Available.
        /// </summary>
        public int TimeModelTypeId { get; set; } // TimeModelTypeId
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        public byte[] Rowversion { get; set; } // Rowversion

        // Foreign keys
        public virtual ResPl_TimeModel ResPl_TimeModel { get; set; } // FK_ResPl_TimeModelEntry_ResPl_TimeModel
        public virtual ResPl_TimeModelType ResPl_TimeModelType { get; set; } // FK_ResPl_TimeModelEntry_ResPl_TimeModelType

        /// <summary>
        /// The constructor mirrors the database default, so new entities match rows inserted
        /// without WeekDay.
        /// </summary>
        public ResPl_TimeModelEntry()
        {
            WeekDay = 0;
        }
    }

}
// </auto-generated>
