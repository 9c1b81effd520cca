/*
 * Models one contact person with name parts, salutation, department, phone, fax, mobile and
 * e-mail. It serves as the contact type for customers and suppliers through three interfaces.
 * LieferantId and KundeId are both nullable, and the class itself does not require either one to
 * be set.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class Contact : EfBaseEntity, IAnsprechpartner, IAnsprechpartnerKunden, IAnsprechpartnerLieferant {

        [JtlPkGeneratedAttribute("tAnsprechpartner")]
        public int AnsprechpartnerId { get; set; }

        public int? LieferantId { get; set; }

        public int? KundeId { get; set; }

        public string Name { get; set; }

        public string Tel { get; set; }

        public string Fax { get; set; }

        public string EMail { get; set; }

        public string Abteilung { get; set; }

        public string Vorname { get; set; }

        public string Anrede { get; set; }

        public string Mobil { get; set; }

        public byte[] Rowversion { get; set; }
        /// <summary>
        /// The interface setter casts to Supplier. Assigning any other ILieferant implementation
        /// throws InvalidCastException, while null clears the navigation.
        /// </summary>
        [NotMapped]
        ILieferant IAnsprechpartnerLieferant.Lieferant { get => Lieferant; set => Lieferant = (Supplier)value; }

        //Navigationen
        public virtual Supplier Lieferant { get; set; }
        /// <summary>
        /// Like the supplier member, this setter casts to Customer. Another IKunde implementation
        /// throws InvalidCastException, and null clears the navigation.
        /// </summary>
        [NotMapped]
        IKunde IAnsprechpartnerKunden.Kunde { get => Kunde; set => Kunde = (Customer)value; }
        public virtual Customer Kunde { get; set; }
    }
}
