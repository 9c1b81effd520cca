using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel
    {
        public System.Nullable<int> kArtikel { get; set; }
        public System.Nullable<decimal> fAnzahl { get; set; }
        public System.Nullable<int> kObjektPk { get; set; }
        public string cHinweis { get; set; }
        public System.Nullable<int> nObjekt { get; set; }
        public System.Nullable<System.DateTime> dErstellt { get; set; }
        public System.Nullable<int> nAnzahlErfassungenProZeitraum { get; set; }

    }
}
