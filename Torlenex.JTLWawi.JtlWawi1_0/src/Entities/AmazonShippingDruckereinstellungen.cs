/*
 * Holds a printer name and an optional page scaling per shipping method, computer name and user,
 * where the shipping method and user may be null.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class AmazonShippingDruckereinstellungen : EfBaseEntity
    {
        public int AmazonShippingDruckereinstellungenId { get; set; }
        public System.Int32? VersandartId { get; set; }
        public System.String Rechnername { get; set; }
        public System.Int32? BenutzerId { get; set; }
        public System.String Druckername { get; set; }
        public System.Int32? PageScaling { get; set; }
        public System.Byte[] Rowversion { get; set; }
    }
}
