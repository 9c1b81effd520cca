/*
 * Entity Framework row class with optional order, offer, invoice and customer ids, an Inet string
 * and a row version. No key attribute is set on it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Mocks;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Nummern : EfBaseEntity
    {
        public int? BestellungId { get; set; }
        public int? AngebotId { get; set; }
        public int? RechnungId { get; set; }
        public int? KundeId { get; set; }
        /// <summary>
        /// A string, not a bool, like Inet in News.
        /// </summary>
        public string Inet { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
