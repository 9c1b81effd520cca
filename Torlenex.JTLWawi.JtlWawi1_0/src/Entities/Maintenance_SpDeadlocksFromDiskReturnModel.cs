/*
 * Holds one deadlock report text with its execution time; unlike the other classes here it does
 * not derive from EfBaseEntity.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Maintenance_SpDeadlocksFromDiskReturnModel
    {
        public string DeadlockReport { get; set; }
        /// <summary>
        /// Execution_Time may be null.
        /// </summary>
        public DateTime? Execution_Time { get; set; }

        public Maintenance_SpDeadlocksFromDiskReturnModel()
        {
        }
    }
}
