namespace Torlenex.JTLWawi.Modell.Warehouse
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Storage place of a warehouse with dimensions, weight limit, lock and inventory state.
    /// </summary>
    public interface IWarenLagerPlatz : IEntity, ISupportFeatures<IEntity>
    {
		/// <summary>
		/// Width; with Laenge and Hoehe describes the place size.
		/// </summary>
		decimal Breite { get; set; }

		/// <summary>
		/// Lock flag, kept apart from Status.
		/// </summary>
		bool Gesperrt { get; set; }

        /// <summary>
        /// Maximum weight the place may carry.
        /// </summary>
        decimal GewichtMax { get; set; }

		/// <summary>
		/// Height of the place.
		/// </summary>
		decimal Hoehe { get; set; }

		/// <summary>
		/// Gibt an, wie der Lagerplatz aktuell gezählt worden ist.
		/// </summary>
	    byte? InvGezaehlt { get; set; }

		/// <summary>
		/// Free text; may be null.
		/// </summary>
		string Kommentar { get; set; }

		/// <summary>
		/// Length of the place.
		/// </summary>
		decimal Laenge { get; set; }

		/// <summary>
		/// Links zu Artikeln.
		/// </summary>
		IEnumerable<IWarenLagerPlatzArtikel> LagerArtikel { get; }

        ///<summary>
        /// Name des Lagerplatzes.
        ///</summary>
        string Name { get; set; }

		/// <summary>
		/// Status held before an inventory, so it can be restored afterwards.
		/// </summary>
		NWarenLagerPlatzStatus? PreInvStatus { get; set; }

		/// <summary>
		/// Optional sort order; null when unsorted.
		/// </summary>
		int? Sort { get; set; }

		/// <summary>
		/// Current status; nullable, so a place may have none set.
		/// </summary>
		NWarenLagerPlatzStatus? Status { get; set; }

	    /// <summary>
	    /// Optional link to the obsolete IWarenLagerPlatzTyp.
	    /// </summary>
	    int? WarenLagerPlatzTypId { get; set; }

		/// <summary>
		/// Owning warehouse; matches WarenLager.
		/// </summary>
		int WarenLagerId { get; set; }

		/// <summary>
		/// Key of this storage place.
		/// </summary>
		int WarenLagerPlatzId { get; set; }

        /// <summary>
        /// ID der WMS-Inventur.
        /// </summary>
        int? WmsInventurId { get; set; }

        /// <summary>
        /// Datum der WMS-Inventur.
        /// </summary>
        [Display(Name = "IWarenLagerPlatz_WmsInventurDatum_Name", Description = "IWarenLagerPlatz_WmsInventurDatum_Description", ResourceType = typeof(Properties.Resources))]
        DateTime? WmsInventurDatum { get; set; }

		/// <summary>
		/// Owning warehouse; matches WarenLagerId.
		/// </summary>
		IWarenLager WarenLager { get; set; }
    }
}
