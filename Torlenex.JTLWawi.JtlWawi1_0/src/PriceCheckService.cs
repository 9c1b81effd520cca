/*
 * Holds a service class whose only member is a parameterless constructor that does nothing.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0
{
	class PriceCheckService 
	{
		public PriceCheckService()
		{
		}
	}
}
