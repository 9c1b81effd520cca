namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IPickListEigeneFelder
    /// </summary>
    [SuppliedVersion("1.3.0.0", null)]
    public interface IPicklisteVorlageEigeneFelder : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von PicklisteVorlageId
        /// </summary>
        int PicklisteVorlageId
        {
            // Custom field value of a template, keyed by template and attribute.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von AttributId
        /// </summary>
        int AttributId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Wert
        /// </summary>
        string Wert
        {
            get;
            set;
        }
    }
}
