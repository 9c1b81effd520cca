/*
 * Maps a tenant row with id, name and DB value, exposed through IMandant.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Tenant : EfBaseEntity, IMandant
	{
		public int MandantID { get; set; }
		public string Name { get; set; }
		public string DB { get; set; }
	}
}
