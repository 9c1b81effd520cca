/*
 * Entity with one string column, ypeName, on top of whatever EfBaseEntity supplies.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class CustomWorkflows_AllowedDatatype : EfBaseEntity
    {
        public string ypeName { get; set; }
    }
}
