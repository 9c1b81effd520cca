namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IWarehouseAreaPlace
    /// </summary>
    public interface IWarehouseAreaPlace : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von WmsLagerBereichPlatzId
        /// </summary>
        int WmsLagerBereichPlatzId
        {
            // Join row between an area and a storage place; ids and navigations are both settable.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WmsLagerBereichId
        /// </summary>
        int WmsLagerBereichId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarehouseArea
        /// </summary>
        IWarehouseArea WarehouseArea
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenLagerPlatzId
        /// </summary>
        int WarenLagerPlatzId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarehousePlace
        /// </summary>
        IWarenLagerPlatz WarehousePlace
        {
            get;
            set;
        }
    }
}
