using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class FulfillmentNetwork_IfGetBestandReturnModel
    {
        public System.Nullable<System.DateTime> dZeitpunkt { get; set; }
        public System.Nullable<int> kArtikel { get; set; }
        public string cArtNr { get; set; }
        public string cArtikelName { get; set; }
        public System.Nullable<decimal> fArtikelCbm { get; set; }
        public System.Nullable<decimal> fArtikelQm { get; set; }
        public string cPlatzName { get; set; }
        public int kWarenLagerPlatz { get; set; }
        public int kWarenLager { get; set; }
        public System.Nullable<decimal> fPlatzCbm { get; set; }
        public System.Nullable<decimal> fPlatzQm { get; set; }
        public System.Nullable<decimal> fAnzahl { get; set; }
        public System.Nullable<decimal> fAnzahlMax { get; set; }
        public System.Nullable<int> kAbrechnungLagerplatz { get; set; }
        public System.Nullable<int> kArtikelAbrechnung { get; set; }
        public System.Nullable<int> nModus { get; set; }
        public System.Nullable<int> nLagerkostenBerechnung { get; set; }

    }
}
