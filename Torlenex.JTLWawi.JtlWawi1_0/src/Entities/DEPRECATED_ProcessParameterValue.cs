/*
 * Stores a value for a process parameter assignment. It offers separate nullable slots for
 * decimal, int, date-time, text and file values, and nothing in this class enforces which of them
 * is filled.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DEPRECATED_ProcessParameterValue : EfBaseEntity
    {
        public int ProcessParameterValueId { get; set; }
        public int ProcessParameterAssignmentId { get; set; }
        public int SecondaryReferenceId { get; set; }
        public System.Guid SecondaryReference { get; set; }
        public decimal? ValueDecimal { get; set; }
        public int? ValueInt { get; set; }
        /// <summary>
        /// DateTimeOffset rather than DateTime, so the offset is kept with the value.
        /// </summary>
        public DateTimeOffset? ValueDateTime { get; set; }
        public string ValueText { get; set; }
        public int? FileId { get; set; }
        public byte[] Rowversion { get; set; }
        /// <summary>
        /// Nullable, unlike ProcessParameterAssignmentId, so a value can exist without a linked
        /// assignment.
        /// </summary>
        public int? LinkedProcessParameterAssignmentId {get;set;}
        /// <summary>
        /// The two assignment navigations mirror the two value collections on
        /// DEPRECATED_ProcessParameterAssignment, whose names carry the same _KLinked and _K
        /// suffixes.
        /// </summary>
        public virtual DEPRECATED_ProcessParameterAssignment DEPRECATED_ProcessParameterAssignment_KLinkedProcessParameterAssignment { get; set; }
        public virtual DEPRECATED_ProcessParameterAssignment DEPRECATED_ProcessParameterAssignment_KProcessParameterAssignment { get; set; }
        public virtual File File { get; set; }
    }
}
