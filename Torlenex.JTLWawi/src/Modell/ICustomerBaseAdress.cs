/*
 * Extends the base address with an optional customer id, readable as Kunde, and a PostId string.
 */
namespace Torlenex.JTLWawi.Modell
{
	using System;

	// Interface für Modell_AdressAdresse
	public interface ICustomerBaseAdress : IBaseAdresse, IEntity
	{
	
		IKunde Kunde { get; }
	
		System.Nullable<int> KundeId { get; set; }
	
		string PostId { get; set; }

	}


}
