using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100000.Warehouse
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IWarenlagerArtikelOption100000 :Modell.Warehouse.IWarenlagerArtikelOption
    {
        /// <summary>
        /// Mindestmenge
        /// </summary>
        decimal MindestMenge { get; set; }

        /// <summary>
        /// Bestellvorschlag
        /// </summary>
        decimal Vorschlag { get; set; }
    }
}
