/*
 * Describes one WarenLager: its id, an optional UserId, a Fulfillment byte, address and
 * Ansprechpartner fields, ISO codes, a GeteilterBestand flag and EmpfaengerFirma.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundWarehouseView : EfBaseEntity
   {
        public int WarenLagerId { get; set; }
        /// <summary>
        /// Nullable, so a warehouse row need not belong to a user.
        /// </summary>
        public int? UserId { get; set; }
        public byte Fulfillment { get; set; }
        public string Name { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        public string AnsprechpartnerAnrede { get; set; }
        public string AnsprechpartnerVorname { get; set; }
        public string AnsprechpartnerName { get; set; }
        public string AnsprechpartnerTel { get; set; }
        public string AnsprechpartnerFax { get; set; }
        public string AnsprechpartnerEMail { get; set; }
        public string AnsprechpartnerAbteilung { get; set; }
        public string Bundesland { get; set; }
        public string Iso { get; set; }
        /// <summary>
        /// A plain bool, so it reads as false when unset.
        /// </summary>
        public bool GeteilterBestand { get; set; }
        public string RegionIso { get; set; }
        public string EmpfaengerFirma { get; set; }
    }
}
