using System;

namespace Torlenex.JTLWawi.Modell.V100000.Warehouse
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface ILhm100000 : Modell.Warehouse.ILhm
    {
        /// <summary>
        /// Benutzer ID
        /// </summary>
        int UserId { get; set; }

        /// <summary>
        /// Benutzer Objekt
        /// </summary>
        IBenutzer User { get; set; }

        /// <summary>
        /// Bearbeitet Flag
        /// </summary>
        DateTime? Bearbeitet { get; set; }
    }
}
