/*
 * Result row holding a single FieldList string.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DBA_SpBlitzReturnModel
	{
		public string FieldList { get; set; }
	}
}
