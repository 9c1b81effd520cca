/*
 * Extends the shop configuration contract with one settable integer property, MaxPull, and adds
 * nothing else.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Modell.V100090
{
    public interface IShopConfiguration100090 : Modell.Shops.IShopConfiguration
    {
        /// <summary>
        /// Max übertragene Bäume
        /// </summary>
        int MaxPull { get; set; }
    }
}
