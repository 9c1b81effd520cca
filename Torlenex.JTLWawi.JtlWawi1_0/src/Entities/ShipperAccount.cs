namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Shipment;
    using Torlenex.JTLWawi.Modell.V100100.Shipment;
    using Torlenex.JTLWawi.Modell.V101000.Shipment;

    using IShipperAccount = Torlenex.JTLWawi.Modell.Shipment.IShipperAccount;
    using NShipmentServiceProvider = Torlenex.JTLWawi.Modell.Shipment.NShipmentServiceProvider;


    using IEntity = Torlenex.JTLWawi.Modell.IEntity;

    
    // tAbsender
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ShipperAccount
        : EfBaseEntity, IShipperAccount, IShipperAccount100100, IShipperAccount101000
    {
        public int Id { get; set; } // kAbsender (Primary key)
        public int? ParentId { get; set; } // kAbsenderParent
        public string DisplayName { get; set; } // cAnzeigeName (length: 255)
        public string UserName { get; set; } // cBenutzerName (length: 255)
        public string Password { get; set; } // cPass (length: 255)
        public NShipmentServiceProvider ShipmentServiceProvider { get; set; } // cVersanddienstleister (length: 255)
        public NAddressSourceType AddressSourceType { get; set; } // nAbsenderTyp
        public int? CompanyId { get; set; } // kFirma
        public string Salutation { get; set; } // cAnrede (length: 50)
        public string Title { get; set; } // cTitel (length: 50)
        public string CompanyName { get; set; } // cFirma (length: 50)
        public string CompanyAdd { get; set; } // cFirmaZusatz (length: 50)
        public string Firstname { get; set; } // cVorname (length: 50)
        public string Lastname { get; set; } // cNachname (length: 50)
        public string Streetname { get; set; } // cStrasse (length: 255)
        public string Streetnumber { get; set; } // cHausnummer (length: 255)
        public string AddressAdd { get; set; } // cAdressZusatz (length: 255)
        public string CountryName { get; set; } // cLand (length: 20)
        public string CountryIso { get; set; } // cISO (length: 3)
        public string Mobil { get; set; } // cMobil (length: 50)
        public string Mail { get; set; } // cMail (length: 255)
        public string ZipCode { get; set; } // cPLZ (length: 50)
        public string City { get; set; } // cOrt (length: 255)
        public string BankName { get; set; } // cBank (length: 20)
        public string BankAccountOwner { get; set; } // cKontoinhaber (length: 80)
        public string Iban { get; set; } // cIBAN (length: 34)
        public string Bic { get; set; } // cBIC (length: 50)
        public string Ekp { get; set; } // cEKP (length: 50)
        public string InternationalEkp { get; set; } // cInternationaleEKP (length: 50)
        public string ShipperNumber { get; set; } // cShipperNumber (length: 50)
        public string AccessLicenceNumber { get; set; } // cAccessLicenceNumber (length: 50)
        public string PhoneNumber { get; set; } // cTelefon (length: 50)
        public NAccountType AccountType { get; set; } // nRE
        public bool TestAccount { get; set; } // nTest
        public decimal? CodFee { get; set; } // fCodGebuehr
        public string RetourenEkp { get; set; } // cRetourenEKP (length: 50)
        public string OrgUnitGuid { get; set; } // cOrgUnitGUID (length: 1024)
        public string GlsCustomerId { get; set; } // cGlsCustomerId (length: 255)
        public string GlsContactId { get; set; } // cGlsContactId (length: 255)
        public string MandatorId { get; set; } // cMandatorId (length: 255)
        public string ConsignerId { get; set; } // cConsignerId (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
        public int? OAuthTokenId { get; set; } // kOAuthToken
        public string ShipperReference { get; set; } // cShipperReference (length: 255)

        public virtual System.Collections.Generic.ICollection<Shipping_Dhlekp> Shipping_Dhlekps { get; set; } // Shipping_Dhlekp.FK_tExpressEKP_tVersandart_kVersandart

        public ShipperAccount()
        {
            AccountType = (NAccountType)0;
            TestAccount = false;
            Shipping_Dhlekps = new System.Collections.Generic.HashSet<Shipping_Dhlekp>();
        }


        [NotMapped]
        IShipperAccount IShipperAccount.Parent => this.Parent;

        public virtual ShipperAccount Parent { get; set; } // FK_tAbsender_tAbsender_on_tAbsenderParent

        [NotMapped]
        IFirma IShipperAccount.Company => this.Company;

        public virtual EfCompany Company { get; set; } // FK_tAbsender_tFirma_kFirma

        [NotMapped]
        ILand IShipperAccount.Country => this.Country;

        public virtual EfCountry Country { get; set; } // FK_tAbsender_tLand_cIso
    }
}
