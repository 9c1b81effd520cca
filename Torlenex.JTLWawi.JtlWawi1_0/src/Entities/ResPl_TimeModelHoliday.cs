using System;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_TimeModelHoliday
    public class ResPl_TimeModelHoliday : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TimeModelHolidayId { get; set; } // TimeModelHolidayId (Primary key)
        public int TimeModelId { get; set; } // TimeModelId
        /// <summary>
        /// Date has no offset, unlike Created and LastModified, so it is stored as a local calendar
        /// date.
        /// </summary>
        public System.DateTime Date { get; set; } // Date
        /// <summary>
        /// When Yearly is true, the holiday is meant to recur on the same day each year. The
        /// constructor defaults it to false, as the database does.
        /// </summary>
        public bool Yearly { get; set; } // Yearly (Column has a DB default value of 0)
        /// <summary>
        /// FromTime and ToTime limit the holiday to part of the day. They are times of day and
        /// carry no date.
        /// </summary>
        public System.TimeSpan FromTime { get; set; } // FromTime
        public System.TimeSpan ToTime { get; set; } // ToTime
        public string Name { get; set; } // Name (length: 255)
        /// <summary>
        /// A required type decides whether the holiday time counts as available.
        /// </summary>
        public int TimeModelTypeId { get; set; } // TimeModelTypeId
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        public byte[] Rowversion { get; set; } // Rowversion

        // Foreign keys
        public virtual ResPl_TimeModel ResPl_TimeModel { get; set; } // FK_ResPl_TimeModelHoliday_ResPl_TimeModel
        public virtual ResPl_TimeModelType ResPl_TimeModelType { get; set; } // FK_ResPl_TimeModelHoliday_ResPl_TimeModelType

        public ResPl_TimeModelHoliday()
        {
            Yearly = false;
        }
    }

}
// </auto-generated>
