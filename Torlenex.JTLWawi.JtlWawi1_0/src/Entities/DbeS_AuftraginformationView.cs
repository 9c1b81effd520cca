/*
 * Holds the delivery and payment status of one order for a shop: expected delivery date,
 * completion count, postcode, ship date, tracking data, paid marker, paid date and payment method
 * name.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class DbeS_AuftraginformationView : EfBaseEntity
    {
    
        public int AuftragId { get; set; }
        public Nullable<int> ShopauftragId { get; set; }
        /// <summary>
        /// The dates VoraussichtlichesLieferdatum, Versandt and BezahltAm are all nullable, so an
        /// unset date stays null.
        /// </summary>
        public Nullable<System.DateTime> VoraussichtlichesLieferdatum { get; set; }
        /// <summary>
        /// KomplettAusgeliefert is an int, not a bool, and can hold any integer.
        /// </summary>
        public int KomplettAusgeliefert { get; set; }
        public string Plz { get; set; }
        public Nullable<int> ShopId { get; set; }
        public Nullable<System.DateTime> Versandt { get; set; }
        public string IdentCode { get; set; }
        public string VersandInfo { get; set; }
        public string Logistik { get; set; }
        /// <summary>
        /// TrackingUrlTemplate is passed through as a string; this class does not fill it in with
        /// IdentCode.
        /// </summary>
        public string TrackingUrlTemplate { get; set; }
        public string Bezahlt { get; set; }
        public Nullable<System.DateTime> BezahltAm { get; set; }
        public string ZahlungsartName { get; set; }

        public DbeS_AuftraginformationView() {
        }
    }
}
