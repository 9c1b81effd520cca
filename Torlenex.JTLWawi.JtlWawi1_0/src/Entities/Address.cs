/*
 * Maps an address row to settable properties and exposes it through IAdresse10000 and
 * IAdresse104000. Explicit interface members return the Country and Kunde navigation properties
 * under the interface types. CountryName and CountryIso are unmapped aliases that read and write
 * the Land and Iso strings. CreateDeliveryAddress copies the postal and contact fields into a new
 * DeliveryAddress for the same customer.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V104000.CustomerManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Address : EfBaseEntity, IAdresse10000, IAdresse104000
    {
        public int AdressId { get; set; } // INT
        public System.Int32?                    InetAdresse   { get; set; } // int
        public System.Int32?                    KundeId       { get; set; } // int
        public System.String                    Firma         { get; set; } // nvarchar(255)
        public System.String                    Anrede        { get; set; } // nvarchar(255)
        public System.String                    Titel         { get; set; } // nvarchar(255)
        public System.String                    Vorname       { get; set; } // nvarchar(255)
        public System.String                    Name          { get; set; } // nvarchar(255)
        public System.String                    Strasse       { get; set; } // nvarchar(255)
        public System.String                    Plz           { get; set; } // nvarchar(25)
        public System.String                    Ort           { get; set; } // nvarchar(255)
        public System.String                    Land          { get; set; } // nvarchar(255)
        public System.String                    Tel           { get; set; } // nvarchar(255)
        public System.String                    Zusatz        { get; set; } // nvarchar(255)
        public System.String AdressZusatz { get; set; } // nvarchar(255)
        public System.String                    PostId        { get; set; } // nvarchar(255)
        public System.String                    Mobil         { get; set; } // nvarchar(255)
        public System.String                    Mail          { get; set; } // nvarchar(512)
        public System.String                    Fax           { get; set; } // nvarchar(255)
        public System.String                    Bundesland    { get; set; } // nvarchar(255)
        public System.String                    Iso           { get; set; } // nvarchar(4)
        public System.Boolean                   Standard      { get; set; } // bit
        /// <summary>
        /// Every new instance starts as Opt_Standard, and a Typ given in an object initializer
        /// replaces it.
        /// </summary>
        public NCustomerAddressType Typ { get; set; } = NCustomerAddressType.Opt_Standard; // tinyint
        public System.String UstId { get; set; } // nvarchar(50)
        public System.Byte[] Rowversion { get; set; } // timestamp
        #region Navigation Properties

        /// <summary>
        /// Returns the same EfCountry as Country, typed as ILand, and NotMapped keeps this accessor
        /// out of the EF model.
        /// </summary>
        [NotMapped]
        ILand IBaseAdresse.Country => Country;
        public virtual EfCountry    Country { get; set; }
        /// <summary>
        /// Reads and writes go straight to Land, so setting CountryName leaves the Country
        /// navigation untouched. Computed lets the getter be expanded inside LINQ queries, so a
        /// filter on CountryName runs as a filter on Land.
        /// </summary>
        [Computed]
        [NotMapped]
        public string CountryName { get => Land; set => Land = value; }
        /// <summary>
        /// Uses the same aliasing as CountryName, so assigning CountryIso sets only Iso.
        /// </summary>
        [Computed]
        [NotMapped]
        public string CountryIso { get => Iso; set => Iso = value; }

        /// <summary>
        /// Returns the Kunde navigation typed as IKunde for the customer address interface, and is
        /// not mapped.
        /// </summary>
        [NotMapped]
        IKunde ICustomerBaseAdress.Kunde => Kunde;
        public virtual Customer Kunde { get; set; }
	    #endregion
	    
	    #region CreateMethod
        
        /// <summary>
        /// Can be called only through an IAdresse reference, because it is implemented explicitly.
        /// </summary>
        ILieferadresse IAdresse.CreateDeliveryAddress()
        {
            // Copies KundeId and the name, postal and contact strings. AdressId, InetAdresse,
            // Standard, Typ, UstId, Rowversion and both navigations stay at their defaults on the
            // new object, and nothing here adds it to a context.
            return new DeliveryAddress
            {
                KundeId = KundeId,
                Firma = Firma, 
                Anrede = Anrede, 
                AdressZusatz = AdressZusatz, 
                Bundesland = Bundesland,
                Fax= Fax, 
                Land = Land,
                Iso = Iso,
                Mail = Mail, 
                Mobil = Mobil, 
                Name = Name, 
                Ort = Ort, 
                Plz = Plz,
                PostId = PostId, 
                Strasse = Strasse, 
                Tel = Tel, 
                Titel = Titel, 
                Zusatz = Zusatz,
                Vorname = Vorname,
            };
        }
	    #endregion
    }
}
