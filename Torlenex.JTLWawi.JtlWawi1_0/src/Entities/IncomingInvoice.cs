/*
 * Entity for an incoming invoice row, built on EfBaseEntity and exposed through several model
 * interfaces. Scalar properties carry the ids, address and contact strings, status, dates and
 * factor. Supplier, Contact and User hold related objects. Each interface member is explicit and
 * NotMapped and forwards to a concrete property, so mapping sees only the concrete types while
 * interface callers see the abstract ones.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Catel;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V101000.Purchase;
    using Torlenex.JTLWawi.Modell.Purchase;

    public partial class IncomingInvoice : EfBaseEntity, IIncomingInvoice, IEntity, ISupportFeatures<IEntity>, IIncomingInvoice101000
    {
        public int EingangsrechnungId { get; set; }

        public System.Nullable<int> BenutzerId { get; set; }

        public System.Nullable<int> LieferantId { get; set; }

        public System.Nullable<int> AnsprechpartnerId { get; set; }

        public string Fremdbelegnummer { get; set; }

        public string EigeneRechnungsnummer { get; set; }

        public string Hinweise { get; set; }

        public string Lieferant { get; set; }

        public string Adresszusatz { get; set; }

        public string Strasse { get; set; }

        public string Plz { get; set; }

        public string Ort { get; set; }

        public string LandIso { get; set; }

        public string Bundesland { get; set; }

        public string Tel { get; set; }

        public string Fax { get; set; }

        public string Mobil { get; set; }

        public string Mail { get; set; }

        /// <summary>
        /// Status and VerteilungsArt are nullable enums, so a row may have neither set.
        /// </summary>
        public System.Nullable<NIncomingInvoiceStatus> Status { get; set; }

        public bool Deleted { get; set; }

        public bool ZahlungFreigegeben { get; set; }

        public System.Nullable<System.DateTime> Erstellt { get; set; }

        public bool Kumuliert { get; set; }

        public System.Nullable<System.DateTime> Bezahlt { get; set; }

        public System.Nullable<System.DateTime> Zahlungsziel { get; set; }

        public decimal FremdFaktor { get; set; }

        public System.Nullable<NIncomingInvoiceSpreadArt> VerteilungsArt { get; set; }

        public System.Nullable<System.DateTime> Belegdatum { get; set; }

        public byte[] Rowversion { get; set; }

        #region Interface Implementations

        #region IIncomingInvoice

        /// <summary>
        /// The getter hands out the concrete Supplier. The setter casts, so null clears the
        /// property, but any ILieferant that isn't a Supplier throws InvalidCastException.
        /// </summary>
        [NotMapped]
        ILieferant IIncomingInvoice.Supplier
        {
            get { return Supplier; }
            set { Supplier = (Supplier)value; }
        }

        /// <summary>
        /// Virtual, so EF can override it with a proxy when lazy loading is enabled. This concrete
        /// property, not the interface one, is what gets mapped.
        /// </summary>
        public virtual Supplier Supplier { get; set; }
        
        [NotMapped]
        IAnsprechpartner IIncomingInvoice.Contact
        {
            get
            {
                return Contact;
            }
            set
            {
                Contact = (Contact)value;
            }
        }

        public virtual Contact Contact { get; set; }

        /// <summary>
        /// Returns the same collection instance typed as an interface sequence. With no setter,
        /// interface callers can read the positions but can't replace the collection.
        /// </summary>
        [NotMapped]
        IEnumerable<IIncomingInvoicePosition> IIncomingInvoice.InvoicePositions => InvoicePositions;

        [NotMapped]
        IEnumerable<IIncomingInvoicePayment> IIncomingInvoice.Payments => Payments;

        /// <summary>
        /// Uses the same cast as Supplier and Contact: a User or null is accepted, and any other
        /// IBenutzer throws.
        /// </summary>
        [NotMapped]
        IBenutzer IIncomingInvoice.User
        {
            get
            {
                return User;
            }
            set
            {
                User = (User)value;
            }
        }
        public virtual User User { get; set; }
        #endregion
        #endregion
    }
}
