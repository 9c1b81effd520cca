using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Accounttypen
	/// </summary>
	public enum NAccountType : byte
	{
		/// <summary>
		/// Erstellung von Versandlabels
		/// </summary>
		[Display(
			ResourceType = typeof(Resources),
			Name = "NAccountType_Create_Name",
			Description = "NAccountType_Create_Description")]
		Create,

		/// <summary>
		/// Sendungsverfolgung, Track And Trace
		/// </summary>
		[Display(
			ResourceType = typeof(Resources),
			Name = "NAccountType_Tracking_Name",
			Description = "NAccountType_Tracking_Description")]
		Tracking,

		/// <summary>
		/// Retourenservice, Retour online
		/// </summary>
		[Display(
			ResourceType = typeof(Resources),
			Name = "NAccountType_Return_Name",
			Description = "NAccountType_Return_Description")]
		Return,
	}
}
