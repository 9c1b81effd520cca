/*
 * Language row for a process parameter, identified by the pair ProcessParameterId and SpracheId
 * rather than by a single id of its own.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DEPRECATED_ProcessParameterLanguage : EfBaseEntity
    {
        public int ProcessParameterId { get; set; }
        public int SpracheId { get; set; }
        public string DisplayName { get; set; }
        public string Unit { get; set; }
        public byte[] Rowversion { get; set; }
        /// <summary>
        /// Back-reference to the parent whose constructor creates the
        /// DEPRECATED_ProcessParameterLanguages set this row belongs to.
        /// </summary>
        public virtual DEPRECATED_ProcessParameter DEPRECATED_ProcessParameter { get; set; }
    }
}
