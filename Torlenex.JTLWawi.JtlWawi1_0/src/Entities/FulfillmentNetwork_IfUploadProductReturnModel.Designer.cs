using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class FulfillmentNetwork_IfUploadProductReturnModel
    {
        public int kArtikel { get; set; }
        public string cArtNr { get; set; }
        public string cName { get; set; }
        public string cBarcode { get; set; }
        public decimal fGewicht { get; set; }
        public string cLagerArtikel { get; set; }
        public string cTeilbar { get; set; }
        public string cTaric { get; set; }
        public decimal fArtGewicht { get; set; }
        public string cHAN { get; set; }
        public string cISBN { get; set; }
        public string cUNNummer { get; set; }
        public string cGefahrnr { get; set; }
        public string cASIN { get; set; }
        public string cUPC { get; set; }
        public string cEPID { get; set; }
        public string cAmazonFNSKU { get; set; }
        public string cSerie { get; set; }
        public byte nMHD { get; set; }
        public byte nCharge { get; set; }
        public decimal fBreite { get; set; }
        public decimal fHoehe { get; set; }
        public decimal fLaenge { get; set; }
        public string cHerkunftsland { get; set; }
        public string cLagerAktiv { get; set; }
        public int kStueckliste { get; set; }
        public string cWarengruppe { get; set; }
        public byte[] bBild { get; set; }
        public string cJfsku { get; set; }
        public string cKategorien { get; set; }
        public string cGebinde { get; set; }
        public string cHerstellerName { get; set; }

    }
}
