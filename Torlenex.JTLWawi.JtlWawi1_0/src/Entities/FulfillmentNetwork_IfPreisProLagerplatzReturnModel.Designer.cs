using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class FulfillmentNetwork_IfPreisProLagerplatzReturnModel
    {
        public System.Nullable<int> kWarenLagerPlatz { get; set; }
        public System.Nullable<int> kLieferant { get; set; }
        public System.Nullable<int> kAbrechnungLagerplatz { get; set; }
        public int kArtikel { get; set; }
        public System.Nullable<int> nModus { get; set; }
        public System.Nullable<int> nLagerkostenBerechnung { get; set; }
        public System.Nullable<decimal> fPlatzCbm { get; set; }
        public System.Nullable<decimal> fPlatzQm { get; set; }

    }
}
