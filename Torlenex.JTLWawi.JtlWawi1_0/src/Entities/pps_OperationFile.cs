/*
 * Attaches a FileId to an operation, with a name, a sort position, a row version and a reference
 * back to the owning operation.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class pps_OperationFile : EfBaseEntity
    {
        public int OperationFileId { get; set; }
        public int OperationId { get; set; }
        public int FileId { get; set; }
        public string Name { get; set; }
        public int Sort { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual pps_Operation pps_Operation { get; set; }

        public pps_OperationFile()
        {
            // This equals the int default, so the assignment does not change a new instance.
            Sort = 0;
        }
    }
}
