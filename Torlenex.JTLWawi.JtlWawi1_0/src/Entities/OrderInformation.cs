/*
 * Holds a read model of one order as IOrderInformation and IOrderInformation104000. It carries
 * amounts (Wert, WertNetto, Zahlung, Gutschrift, Gutschein) with Waehrung and Faktor, invoice
 * number and terms, and dunning level, fee and dates. It also carries display names for payment
 * method, hold reason, shop, company and shipping method. Apart from the constructor there is no
 * logic.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;
using Torlenex.JTLWawi.Modell.V104000.OrderManagement;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class OrderInformation
        : EfBaseEntity
        , IOrderInformation
        , IOrderInformation104000
    {
        public int BestellungId { get; set; }
        public decimal Wert { get; set; }
        public decimal Zahlung { get; set; }
        public decimal Gutschrift { get; set; }
        public decimal Gutschein { get; set; }
        public decimal Faktor { get; set; }
        public string Waehrung { get; set; }
        public decimal WertNetto { get; set; }
        public byte[] Rowversion { get; set; }
        public bool ExistiertLieferschein { get; set; }
        public string Rechnungsnummer { get; set; }
        /// <summary>
        /// These invoice and dunning values are nullable, as are those below, so a row without them
        /// still loads.
        /// </summary>
        public DateTime? RechnungErstellt { get; set; }
        public byte? RechnungZahlungsziel { get; set; }
        public string ZahlungsartName { get; set; }
        public int? Mahnstufe { get; set; }
        public decimal? Mahngebuehr { get; set; }
        public DateTime? Zahlungsfrist { get; set; }
        public string RueckhaltegrundName { get; set; }
        public string ShopName { get; set; }
        public string FirmaName { get; set; }
        public string VersandartName { get; set; }
        public DateTime? Erstellt { get; set; }
        public DateTime? Mahndatum { get; set; }

        /// <summary>
        /// Setting ExistiertLieferschein to false matches the bool default, so a new instance
        /// reports no delivery note until one is set.
        /// </summary>
        public OrderInformation()
        {
            ExistiertLieferschein = false;
        }
    }
}
