/*
 * Read shape for one return with its number, Erstellt time, RmRetoureAbholAdresseId, external and
 * internal comments, contact, WarehouseId and ReturnId; Erstellt is a DateTime, without an offset.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_MerchantReturnView : EfBaseEntity
    {
        public int RmRetoureId { get; set; }
        public string RetoureNr { get; set; }
        public DateTime Erstellt { get; set; }
        public int RmRetoureAbholAdresseId { get; set; }
        public string KommentarExtern { get; set; }
        public string KommentarIntern { get; set; }
        public string Ansprechpartner { get; set; }
        public string WarehouseId { get; set; }
        public string ReturnId { get; set; }
    }
}
