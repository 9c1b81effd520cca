/*
 * Entity row with string fields Name, DisplayName, Description, Objekt1, PkCol,
 * NotAllowedParamTypesInAction and Status, plus the nullable ints Objekt and ParamCount, so rows
 * may leave those two empty.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class CustomWorkflows_CustomActionCheckView : EfBaseEntity
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string Objekt1 { get; set; }
        public int? Objekt { get; set; }
        public string PkCol { get; set; }
        public int? ParamCount { get; set; }
        public string NotAllowedParamTypesInAction { get; set; }
        public string Status { get; set; }
    }
}
