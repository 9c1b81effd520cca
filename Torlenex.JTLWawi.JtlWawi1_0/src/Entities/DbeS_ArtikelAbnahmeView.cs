/*
 * Row per ArtikelId and KundengruppeId holding decimal Mindestabnahme and Intervall values,
 * neither of them nullable.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DbeS_ArtikelAbnahmeView : EfBaseEntity
	{
		public int ArtikelId { get; set; }
		public int KundengruppeId { get; set; }
		public decimal Mindestabnahme { get; set; }
		public decimal Intervall { get; set; }
	}
}
