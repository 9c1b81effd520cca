namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// <para>https://trac.jtl-software.de/login?target=http%3A%2F%2Ftrac.jtl-software.de%2Fnewticket%3Fsummary%3DDBJTLToStoreOrderMapperPRIO7%2B-%2BSetzen%2Bder%2BTax-Definition</para>
    /// 
    /// <code>
    /// <para>None = 0,</para>
    /// <para>TaxFreeIGL = C(TX),</para>
    /// <para>TaxFreeWorld = D(TX),</para>
    /// <para>TaxFreeReverseCharge = E(TX)</para>
    /// 
    /// <para>A(BX) = B_UmsatzSteuerID</para>
    /// B(XX) = X_LandISO
    /// </code>
    /// </summary>
    public enum TaxDefinition
        : byte
    {
        /// <summary>
        /// No special tax rule applies.
        /// </summary>
        None = 0,

        /// <summary>
        /// C(TX) TaxFreeIGL = 1,
        /// Gemäß § 6 UStG.
        /// </summary>
        TaxFreeIGL,

        /// <summary>
        /// D(TX) TaxFreeWorld = 2,
        /// Für Länder außerhalb der Europäischen Union
        /// </summary>
        TaxFreeWorld,
        /// <summary>
        /// E(TX) TaxFreeReverseCharge = 3
        /// Reverse Charger like Instalation Building services
        /// </summary>
        TaxFreeReverseCharge
    }
}
