namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Auswahl wonach sich ein Sonderpreis orientiert.
    /// </summary>
    public enum SpecialPriceScope
    {
        /// <summary>
        /// Orientiert sich an der ausgewählten Kundengruppe.
        /// </summary>
        CustomerGroup,
        /// <summary>
        /// Orientiert sich an dem Kunden selbst.
        /// </summary>
        Customer
    }
}
