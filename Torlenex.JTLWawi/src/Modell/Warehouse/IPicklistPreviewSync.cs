using System;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IPicklistPreviewSync
    /// </summary>
    [SuppliedVersion("1.1.0.0", null)]
    public interface IPicklistPreviewSync
    {
        /// <summary>
        /// Wert holen oder setzen von PicklisteVorlageId
        /// </summary>
        int PicklisteVorlageId
        {
            // Sync marker for a pick list template, with no entity base; Anzahl is an int count.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LastUpdate
        /// </summary>
        DateTime LastUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Anzahl
        /// </summary>
        int Anzahl
        {
            get;
            set;
        }
    }
}
