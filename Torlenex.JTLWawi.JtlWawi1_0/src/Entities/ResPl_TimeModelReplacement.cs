using System;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_TimeModelReplacement
    public class ResPl_TimeModelReplacement : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TimeModelReplacementId { get; set; } // TimeModelReplacementId (Primary key)
        /// <summary>
        /// Both ids reference ResPl_TimeModel through two separate navigations. TimeModelId is the
        /// model in force during From to To.
        /// </summary>
        public int TimeModelId { get; set; } // TimeModelId
        public int TimeModelReplacedId { get; set; } // TimeModelReplacedId
        /// <summary>
        /// From and To are DateTime values without an offset, unlike the absence period, which uses
        /// DateTimeOffset.
        /// </summary>
        public System.DateTime From { get; set; } // From
        public System.DateTime To { get; set; } // To
        public string Reason { get; set; } // Reason (length: 255)
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        public byte[] Rowversion { get; set; } // Rowversion

        // Foreign keys
        public virtual ResPl_TimeModel ResPl_TimeModel_KTimeModel { get; set; } // FK_ResPl_TimeModelReplacement_ResPl_TimeModel_K
        /// <summary>
        /// Both navigations point to the same table, so each needs its own foreign key name.
        /// </summary>
        public virtual ResPl_TimeModel ResPl_TimeModel_KTimeModelReplaced { get; set; } // FK_ResPl_TimeModelReplacement_ResPl_TimeModel_KReplaced
    }

}
// </auto-generated>
