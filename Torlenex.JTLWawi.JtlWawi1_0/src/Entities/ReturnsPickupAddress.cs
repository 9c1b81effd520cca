/*
 * Stores a pickup address for a return as flat string columns: name parts, street, postal code,
 * city, country, region and several contact channels, plus an optional KundeId. Returns refers to
 * one of these rows through its RmRetoureAbholAdresseId and PickupAddress navigation. The explicit
 * IReturnsPickupAddress.Customer member is excluded from mapping and forwards to the mapped
 * Customer navigation, casting on every write.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;


    using JtlWawi1_0.Ef;
    
    public class ReturnsPickupAddress : EfBaseEntity, IReturnsPickupAddress
    {

        #region Primitive Properties
    
        public int RmRetoureAbholAdresseId
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, so a pickup address need not belong to a customer.
        /// </summary>
        public int? KundeId
        {
            get;
            set;
        }
    
        public string Firma
        {
            get;
            set;
        }
    
        public string Anrede
        {
            get;
            set;
        }
    
        public string Titel
        {
            get;
            set;
        }
    
        public string Vorname
        {
            get;
            set;
        }
    
        public string Name
        {
            get;
            set;
        }
    
        public string Strasse
        {
            get;
            set;
        }
    
        public string Plz
        {
            get;
            set;
        }
    
        public string Ort
        {
            get;
            set;
        }
    
        public string Land
        {
            get;
            set;
        }
    
        public string Tel
        {
            get;
            set;
        }
    
        public string Zusatz
        {
            get;
            set;
        }
    
        public string AdressZusatz
        {
            get;
            set;
        }
    
        public string PostId
        {
            get;
            set;
        }
    
        public string Mobil
        {
            get;
            set;
        }
    
        public string Mail
        {
            get;
            set;
        }
    
        public string Fax
        {
            get;
            set;
        }
    
        public string Bundesland
        {
            get;
            set;
        }
    
        public string Iso
        {
            get;
            set;
        }
    
        public byte[] Rowversion
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        [NotMapped]
        IKunde IReturnsPickupAddress.Customer
        {
            get { return Customer; }
            // Casts to Customer: null is stored as null, while an IKunde that is not a Customer
            // throws InvalidCastException.
            set { Customer = (Customer) value; }
        }
        public virtual Customer Customer
        {
            get;
            set;
        }

        #endregion

    #region Initialize Collections

        /// <summary>
        /// No defaults are assigned, so every string column and KundeId start as null on a new
        /// instance.
        /// </summary>
        public ReturnsPickupAddress()
        {
        }
    
    #endregion

    }
}
