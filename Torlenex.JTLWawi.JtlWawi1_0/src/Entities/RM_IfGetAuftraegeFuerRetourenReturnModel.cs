/*
 * Plain row shape with one settable property per column: a return and its order and invoice
 * numbers, a creation date, an optional delivery date, and the customer's name and address. It has
 * no base class and no logic.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RM_IfGetAuftraegeFuerRetourenReturnModel
    {
        public int kRMRetoure { get; set; }
        public string Retourennummer { get; set; }
        public string Bestellnummer { get; set; }
        public int kBestellung { get; set; }
        public string Rechnungsnummer { get; set; }
        public DateTime dErstellt { get; set; }
        /// <summary>
        /// Nullable, so a row without a delivery date holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? dLieferdatum { get; set; }
        public string cKundenname { get; set; }
        public string cAdresse { get; set; }
        public byte nFulfillment { get; set; }
    }
}
