using System;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Schnittstelle für IWarenLagerAusgangResult
    /// </summary>
    public interface IWarenLagerAusgangResultView : IReadOnlyEntity
    {
        /// <summary>
        /// Wert holen oder setzen von LieferscheinPosId
        /// </summary>
        int LieferscheinPosId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenLagerAusgangId
        /// </summary>
        int? WarenLagerAusgangId
        {
            // Nullable: a delivery slip position can appear without a linked goods issue, so
            // GetWarenLagerAusgang may have nothing to resolve.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Anzahl
        /// </summary>
        decimal Anzahl
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Mhd
        /// </summary>
        DateTime? Mhd
        {
            // Nullable: only articles with best-before tracking carry a date here.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ChargenNr
        /// </summary>
        string ChargenNr
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenlagerName
        /// </summary>
        string WarenlagerName
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von IstWmsLager
        /// </summary>
        bool IstWmsLager
        {
            // When true, Lagerplatz names the storage place the goods left from.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Lagerplatz
        /// </summary>
        string Lagerplatz
        {
            get;
        }

        /// <summary>
        /// Holt Lieferscheinposition
        /// </summary>
        /// <returns></returns>
        ILieferscheinPos GetLieferscheinPos();

        /// <summary>
        /// Holt Warenlagerausgang
        /// </summary>
        /// <returns></returns>
        Torlenex.JTLWawi.Modell.Warehouse.IWarenLagerAusgang GetWarenLagerAusgang();
    }
}
