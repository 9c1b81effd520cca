/*
 * Entity pairing a non-nullable int Objekt with a Name and a PkColumn string; in
 * CustomWorkflows_CustomActionCheckView, by contrast, Objekt is nullable.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class CustomWorkflows_WorkflowObject : EfBaseEntity
    {
        public int Objekt { get; set; }
        public string Name { get; set; }
        public string PkColumn { get; set; }
    }
}
