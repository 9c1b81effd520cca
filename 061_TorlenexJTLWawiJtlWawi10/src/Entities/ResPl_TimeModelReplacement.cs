/*
 * Entity tying two time models together over a date span: TimeModelId and TimeModelReplacedId are
 * integer keys, the two navigation properties hold the matching objects, and Reason is optional
 * free text.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ResPl_TimeModelReplacement : EfBaseEntity
    {
        /// <summary>
        /// Primary key.
        /// </summary>
        public int TimeModelReplacementId { get; set; }

        /// <summary>
        /// Fremdschlüssel zu TimeModel
        /// </summary>
        public int TimeModelId { get; set; }

        /// <summary>
        /// Fremdschlüssel zu ReplacedTimeModel
        /// </summary>
        public int TimeModelReplacedId { get; set; }

        /// <summary>
        /// From and To are set independently, and no code here checks that From comes before To.
        /// </summary>
        public System.DateTime From { get; set; }

        public System.DateTime To { get; set; }

        public string Reason { get; set; }

        public System.DateTimeOffset Created { get; set; }

        public System.DateTimeOffset LastModified { get; set; }

        public byte[] Rowversion { get; set; }

        /// <summary>
        /// Both navigation properties have type ResPl_TimeModel, so only their suffixes tell which
        /// of the two keys each one goes with.
        /// </summary>
        public virtual ResPl_TimeModel ResPl_TimeModel_KTimeModel { get; set; }
        public virtual ResPl_TimeModel ResPl_TimeModel_KTimeModelReplaced { get; set; }
    }

}
