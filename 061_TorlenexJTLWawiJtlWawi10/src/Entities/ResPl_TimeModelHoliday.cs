/*
 * Entity for one holiday of a time model, held as plain get/set properties with two integer keys
 * and matching navigation properties; the constructor is the only code that does anything.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ResPl_TimeModelHoliday : EfBaseEntity
    {
        /// <summary>
        /// Primary key.
        /// </summary>
        public int TimeModelHolidayId { get; set; }

        /// <summary>
        /// Fremdschlüssel zu ResPl_TimeModel
        /// </summary>
        public int TimeModelId { get; set; }

        public System.DateTime Date { get; set; }

        public bool Yearly { get; set; }

        /// <summary>
        /// FromTime and ToTime are TimeSpan values set independently, so nothing here keeps
        /// FromTime before ToTime or either one under a day.
        /// </summary>
        public System.TimeSpan FromTime { get; set; }

        public System.TimeSpan ToTime { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Fremdschlüssel zu ResPl_TimeModelType
        /// </summary>
        public int TimeModelTypeId { get; set; }

        public System.DateTimeOffset Created { get; set; }

        public System.DateTimeOffset LastModified { get; set; }

        public byte[] Rowversion { get; set; }

        public virtual ResPl_TimeModel ResPl_TimeModel { get; set; }
        public virtual ResPl_TimeModelType ResPl_TimeModelType { get; set; }


        /// <summary>
        /// Sets Yearly to false explicitly, which a new instance would read anyway because false is
        /// the default for bool.
        /// </summary>
        public ResPl_TimeModelHoliday()
        {
            this.Yearly = false;
        }
    }

}
