namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für ILagerAnsprechpartner
    /// </summary>
    public interface ILagerAnsprechpartner
    {
        /// <summary>
        /// Wert holen oder setzen von Anrede
        /// </summary>
        string Anrede
        {
            // Plain value holder without entity base; IWarenLager exposes it read-only beside flat
            // Ansprechpartner fields.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Vorname
        /// </summary>
        string Vorname
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Name
        /// </summary>
        string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Tel
        /// </summary>
        string Tel
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Fax
        /// </summary>
        string Fax
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von EMail
        /// </summary>
        string EMail
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Abteilung
        /// </summary>
        string Abteilung
        {
            get;
            set;
        }
    }
}
