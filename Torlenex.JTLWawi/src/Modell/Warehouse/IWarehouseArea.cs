using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IWarehouseArea
    /// </summary>
    public interface IWarehouseArea : ICreateableEntity
    {
        /// <summary>
        /// Wert holen oder setzen von WmsLagerBereichId
        /// </summary>
        int WmsLagerBereichId
        {
            // Area within a warehouse; places are reached through WarehouseAreaPlaces.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Kuerzel
        /// </summary>
        [MaxLength(10)]
        string Kuerzel
        {
            // At most 10 characters per the MaxLength attribute.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Beschreibung
        /// </summary>
        [MaxLength(255)]
        string Beschreibung
        {
            // At most 255 characters per the MaxLength attribute.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenLagerId
        /// </summary>
        int WarenLagerId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WareHouse
        /// </summary>
        IWarenLager WareHouse
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Typ
        /// </summary>
        NWarehouseAreaType Typ
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarehouseAreaPlaces
        /// </summary>
        IEnumerable<IWarehouseAreaPlace> WarehouseAreaPlaces
        {
            // Read-only sequence; add places through IWarehouseAreaPlace rows.
            get;
        }
    }
}
