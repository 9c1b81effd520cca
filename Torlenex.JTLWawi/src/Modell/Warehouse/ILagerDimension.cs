namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für ILagerDimension
    /// </summary>
    public interface ILagerDimension
    {
        /// <summary>
        /// Wert holen oder setzen von Name
        /// </summary>
        string Name
        {
            // One dimension block; IWarenLager exposes five of these read-only, mirrored by its
            // flat DimensionN fields.
            get;
            set;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Trennzeichen
        /// </summary>
        string Trennzeichen
        {
            get;
            set;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Laenge
        /// </summary>
        byte? Laenge
        {
            // Byte, so lengths range 0 to 255; null when unset.
            get;
            set;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Typ
        /// </summary>
        NWmsLayoutLabel? Typ
        {
            get;
            set;
        }

    }
}
