/*
 * Plain row shape with no base class, key or row version. It carries item fields, reserved and
 * total counts, several code strings, and a set of Gebinde fields.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfArtikelAufLagerplatzGebindeReturnModel
    {
        /// <summary>
        /// rownum is a nullable long, so a row may carry no number at all.
        /// </summary>
        public System.Nullable<long> rownum { get; set; }

        /// <summary>
        /// MHD appears three ways here: this nullable date and the strings cMHD and dMHD below.
        /// Nothing here keeps them in step.
        /// </summary>
        public System.Nullable<System.DateTime> MHD { get; set; }

        public string cChargenNr { get; set; }

        /// <summary>
        /// Non-nullable, like kArtikel, nBild and the Gebinde numbers, so a null source value can't
        /// be held here.
        /// </summary>
        public int nTeilbar { get; set; }

        public string cHAN { get; set; }

        public string cISBN { get; set; }

        public string cASIN { get; set; }

        public string cUPC { get; set; }

        public string cBarcode { get; set; }

        public byte nMHD { get; set; }

        public byte nCharge { get; set; }

        public System.Nullable<decimal> fGesAnzahlRes { get; set; }

        public System.Nullable<decimal> fGesAnzahl { get; set; }

        public string cName { get; set; }

        public string cArtNr { get; set; }

        public int kArtikel { get; set; }

        public string cMHD { get; set; }

        public string dMHD { get; set; }

        public int nBild { get; set; }

        public string cLieferantenArtikelnummer { get; set; }

        public decimal fAnzahlGebinde { get; set; }

        public string cEANGebinde { get; set; }

        public string cUPCGebinde { get; set; }

        public int nGebinde { get; set; }

    }
}
