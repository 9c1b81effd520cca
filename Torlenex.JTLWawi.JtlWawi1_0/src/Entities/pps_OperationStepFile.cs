/*
 * Links a FileId to an operation step with a sort position, a name, a byte type code and a row
 * version.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class pps_OperationStepFile : EfBaseEntity
    {
        public int OperationStepFileId { get; set; }
        public int OperationStepId { get; set; }
        public int FileId { get; set; }
        public int Sort { get; set; }
        public string Name { get; set; }
        public byte Type { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual pps_OperationStep pps_OperationStep { get; set; }

        public pps_OperationStepFile()
        {
            Sort = 0;
            // Type is a byte, so only values from 0 to 255 fit. Both defaults set here equal the
            // language defaults.
            Type = 0;
        }
    }
}
