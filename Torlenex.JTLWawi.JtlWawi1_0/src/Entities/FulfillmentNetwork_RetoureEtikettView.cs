/*
 * Holds one row of a view of return labels: the label id, the return id, an identification code of
 * up to 1000 characters and a nullable creation time.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_RetoureEtikettView : EfBaseEntity
    {

        public int RmRetourenEtikettId { get; set; } // RmRetourenEtikettId
        public int RmRetoureId { get; set; } // RmRetoureId
        public string IdentCode { get; set; } // IdentCode (length: 1000)
        public System.DateTime? Erstellt { get; set; } // Erstellt

        public FulfillmentNetwork_RetoureEtikettView()
        {
        }
    }
}
