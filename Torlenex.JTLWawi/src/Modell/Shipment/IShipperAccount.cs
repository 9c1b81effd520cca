
namespace Torlenex.JTLWawi.Modell.Shipment
{
    /// <summary>
    /// Datenentität ShipperAccount
    /// </summary>
    public interface IShipperAccount : ICreateableEntity
    {
        /// <summary>
        /// Key of the account; ParentId refers to another row of this same type, so accounts can
        /// form a parent chain.
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// Id der "Eltern" Entität
        /// </summary>
        [SuppliedVersion("1.0.8.0")]
        int? ParentId { get; set; }

        /// <summary>
        /// "Eltern" Entität
        /// </summary>
        [SuppliedVersion("1.0.8.0")]
        IShipperAccount Parent { get; }

        /// <summary>
        /// Anzeigename
        /// </summary>
        string DisplayName { get; set; }

        /// <summary>
        /// Benutzername
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Benutzerpasswort
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Versandanieter
        /// </summary>
        NShipmentServiceProvider ShipmentServiceProvider { get; set; }
        
        /// <summary>
        /// Absenderadresstyp
        /// </summary>
        NAddressSourceType AddressSourceType { get; set; }

        /// <summary>
        /// Id der Firma
        /// </summary>
        int? CompanyId { get; set; }
 
        /// <summary>
        /// Firma
        /// </summary>
        IFirma Company { get; }

        /// <summary>
        /// Anrede des Ansprechpartners
        /// </summary>
        string Salutation { get; set; }

        /// <summary>
        /// Titel des Ansprechpartners
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// Firma des Absenders
        /// </summary>
        string CompanyName { get; set; }

        /// <summary>
        /// Firmenzusatz des Absenders
        /// </summary>
        string CompanyAdd { get; set; }

        /// <summary>
        /// Vorname des Ansprechpartners
        /// </summary>
        string Firstname { get; set; }

        /// <summary>
        /// Nachname des Ansprechpartners
        /// </summary>
        string Lastname { get; set; }

        /// <summary>
        /// Straßen- oder Postfachname
        /// </summary>
        string Streetname { get; set; }

        /// <summary>
        /// Hausnummer oder Postfachnummer
        /// </summary>
        string Streetnumber { get; set; }

        /// <summary>
        /// Adresszusatz
        /// </summary>
        string AddressAdd { get; set; }

        /// <summary>
        /// Landesbezeichnung
        /// </summary>
        string CountryName { get; set; }

        /// <summary>
        /// Land
        /// </summary>
        ILand Country { get; }

        /// <summary>
        /// ISO-Code des Landes
        /// </summary>
        string CountryIso { get; set; }

        /// <summary>
        /// SMS Information an diese Mobilfunknummer
        /// </summary>
        string Mobil { get; set; }

        /// <summary>
        /// Email Information an diese Email-Adresse senden
        /// </summary>
        string Mail { get; set; }

        /// <summary>
        /// Postleitzahl
        /// </summary>
        string ZipCode { get; set; }

        /// <summary>
        /// Ort
        /// </summary>
        string City { get; set; }
        
        /// <summary>
        /// Bankname des Gültschriftempfängers
        /// </summary>
        string BankName { get; set; }

        /// <summary>
        /// Kontoinhaber des Gültschriftempfängers
        /// </summary>
        string BankAccountOwner { get; set; }

        /// <summary>
        /// Kontonummer des Gültschriftempfängers
        /// </summary>
        string Iban { get; set; }

        /// <summary>
        /// BLZ des Gültschriftempfängers
        /// </summary>
        string Bic { get; set; }

        /// <summary>
        /// Nachnahmegebühr
        /// </summary>
        decimal? CodFee { get; set; }

        /// <summary>
        /// EKP Nummer
        /// </summary>
        [SuppliedVersion("1.0.5.0")]
        string Ekp { get; set; }

        /// <summary>
        /// Internationale Ecp Nummer
        /// </summary>
        [SuppliedVersion("1.0.5.0")]
        string InternationalEkp { get; set; }
    }
}
