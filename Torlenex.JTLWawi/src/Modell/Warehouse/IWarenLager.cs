using System;
using System.ComponentModel;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IWarenlager
    /// </summary>
    public interface IWarenLager : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von WarenLagerId
        /// </summary>
        int WarenLagerId
        {
            // Warehouse entity; contact and dimension data exist both as grouped read-only objects
            // and as flat settable fields.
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
        /// Wert holen oder setzen von Kuerzel
        /// </summary>
        string Kuerzel
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LagerTyp
        /// </summary>
        string LagerTyp
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Beschreibung
        /// </summary>
        string Beschreibung
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Strasse
        /// </summary>
        string Strasse
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Plz
        /// </summary>
        string Plz
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Ort
        /// </summary>
        string Ort
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Land
        /// </summary>
        string Land
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Ansprechpartner
        /// </summary>
        ILagerAnsprechpartner Ansprechpartner
        {
            // Read-only group over the flat Ansprechpartner fields below; edit those to change
            // contact data.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von AnsprechpartnerAnrede
        /// </summary>
        string AnsprechpartnerAnrede
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von AnsprechpartnerVorname
        /// </summary>
        string AnsprechpartnerVorname
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von AnsprechpartnerName
        /// </summary>
        string AnsprechpartnerName
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von AnsprechpartnerTel
        /// </summary>
        string AnsprechpartnerTel
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von AnsprechpartnerFax
        /// </summary>
        string AnsprechpartnerFax
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von AnsprechpartnerEMail
        /// </summary>
        string AnsprechpartnerEMail
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von AnsprechpartnerAbteilung
        /// </summary>
        string AnsprechpartnerAbteilung
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Bundesland
        /// </summary>
        string Bundesland
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Fulfillment
        /// </summary>
        FulfillmentType Fulfillment
        {
            // Byte-backed FulfillmentType; value 3 is tagged with the supplied version attribute.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LagerplatzVerwaltung
        /// </summary>
        bool LagerplatzVerwaltung
        {
            // Enables storage place management for this warehouse.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von AuslieferungsPrioritaet
        /// </summary>
        int? AuslieferungsPrioritaet
        {
            // Nullable priority; null when no priority is set.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von PackStationAktiv
        /// </summary>
        bool PackStationAktiv
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von EmpfaengerFirma
        /// </summary>
        string EmpfaengerFirma
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LagerDimension1
        /// </summary>
        ILagerDimension LagerDimension1
        {
            // Read-only view of the Dimension1 fields below; set those to change it. Same pattern
            // for dimensions 2 to 5.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension1Name
        /// </summary>
        string Dimension1Name
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension1Trennzeichen
        /// </summary>
        string Dimension1Trennzeichen
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension1Laenge
        /// </summary>
        byte? Dimension1Laenge
        {
            // Byte length, 0 to 255, null when unset.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension1Typ
        /// </summary>
        NWmsLayoutLabel? Dimension1Typ
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LagerDimension2
        /// </summary>
        ILagerDimension LagerDimension2
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension2Name
        /// </summary>
        string Dimension2Name
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension2Trennzeichen
        /// </summary>
        string Dimension2Trennzeichen
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension2Laenge
        /// </summary>
        byte? Dimension2Laenge
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension2Typ
        /// </summary>
        NWmsLayoutLabel? Dimension2Typ
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LagerDimension3
        /// </summary>
        ILagerDimension LagerDimension3
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension3Name
        /// </summary>
        string Dimension3Name
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension3Trennzeichen
        /// </summary>
        string Dimension3Trennzeichen
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension3Laenge
        /// </summary>
        byte? Dimension3Laenge
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension3Typ
        /// </summary>
        NWmsLayoutLabel? Dimension3Typ
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LagerDimension4
        /// </summary>
        ILagerDimension LagerDimension4
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension4Name
        /// </summary>
        string Dimension4Name
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension4Trennzeichen
        /// </summary>
        string Dimension4Trennzeichen
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension4Laenge
        /// </summary>
        byte? Dimension4Laenge
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension4Typ
        /// </summary>
        NWmsLayoutLabel? Dimension4Typ
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LagerDimension5
        /// </summary>
        ILagerDimension LagerDimension5
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension5Name
        /// </summary>
        string Dimension5Name
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension5Trennzeichen
        /// </summary>
        string Dimension5Trennzeichen
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension5Laenge
        /// </summary>
        byte? Dimension5Laenge
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Dimension5Typ
        /// </summary>
        NWmsLayoutLabel? Dimension5Typ
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenlagerOptionen
        /// </summary>
        IWarenLagerOptionen WarenlagerOptionen
        {
            // Read-only options object of the warehouse.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von FirmaId
        /// </summary>
        int? FirmaId
        {
            get;
            set;
        }

        /// <summary>
        /// Holt Firma
        /// </summary>
        IFirma Firma
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von BenutzerId
        /// </summary>
        [Obsolete("Use `UserId` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        int? BenutzerId
        {
            // Marked obsolete: use UserId. Keep both in step while old callers still use it.
            get;
            set;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Benutzer
        /// </summary>
        [Obsolete("Use `User` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IBenutzer Benutzer
        {
            // Marked obsolete: use User.
            get;
            set;
        }
        

        /// <summary>
        ///     Gets or sets the reference.
        /// </summary>
        /// <value>
        ///     The reference.
        /// </value>
        int? UserId 
        { 
            // Replacement for BenutzerId.
            get; 
            set; 
        }

        /// <summary>
        ///     Gets or sets the user.
        /// </summary>
        /// <value>
        ///     The user.
        /// </value>
        IBenutzer User 
        { 
            get; 
            set; 
        }
    }
}
