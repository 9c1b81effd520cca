using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Sendestatus eines Versnadjobs
	/// </summary>
	public enum NShippingSendState : byte
	{
		/// <summary>
		/// Es ist noch kein Versandjob versandt worden
		/// </summary>
		[Display(ResourceType = typeof(Resources), Name = "NShippingSendState_Undefined_name")]
		Undefined = 0,

		/// <summary>
		/// Es wurde ein  Versndjob erfolgreich versandt
		/// </summary>
		[Display(ResourceType = typeof(Resources), Name = "NShippingSendState_Ok_Name" )]
		Ok,

		/// <summary>
		///  Es ist ein Fehler aufgetreten
		/// </summary>
		[Display(ResourceType = typeof(Resources), Name = "NShippingSendState_Error_Name")]
		Error
    }
}
