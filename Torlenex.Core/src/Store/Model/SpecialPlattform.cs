namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Nennt Spezielle Plätze inddenen Aufträge / Kunden angelegt werden können.
    /// So jedenfalls ist standard.
    /// </summary>
    public enum SpecialPlattform
    {
        /// <summary>
        /// Wawi
        /// </summary>
        JtlWawi = 1,
        /// <summary>
        /// Webshop
        /// </summary>
        WebShop = 2,
        /// <summary>
        /// Xmlimport
        /// </summary>
        XmlImport = 5,
        /// <summary>
        /// Ebay
        /// </summary>
        Ebay = 30,
        /// <summary>
        /// Amazon
        /// </summary>
        Amazon = 50,
        /// <summary>
        /// Unicorn
        /// </summary>
        Unicorn = 140,
        /// <summary>
        /// Extern
        /// </summary>
        Extern = 151,
        /// <summary>
        /// Wms Packtable
        /// </summary>
        WmsPacktable = 10002,
        /// <summary>
        /// Print / Papieraufträge
        /// </summary>
        Print = 10001,
        /// <summary>
        /// Cdiscount
        /// </summary>
        Cdiscount = 10003
    }
}
