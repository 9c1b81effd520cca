/*
 * Describes a manufacturer picture for an optional shop, held as a settable Image with getter-only
 * PictureData and a nullable Size.
 */
namespace Torlenex.JTLWawi.Modell
{
	using System;
	using System.Drawing;

	// Interface für Modell_HerstellerBild
	public interface IHerstellerBild : IEntity, ICreateableEntity
	{
	
		int HerstellerBildId { get; set; }
	
		int HerstellerId { get; set; }
	
		int? ShopId { get; set; }
	
		bool Inet { get; set; }
	
		short? Sort { get; set; }
	
		Image Picture { get; set; }
	
		byte[] PictureData { get; }
	
		int? Size { get; set; }
	
		/// <summary>
		/// SetImage takes a path, and the second overload takes a separate file name as well.
		/// </summary>
		void SetImage(String path);
	
		void SetImage(String path, String filename);
	}


}
