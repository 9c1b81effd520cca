using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <returns>A Preisliste_IfPreislisteReturnModel object</returns>
    public class Preisliste_IfPreislisteReturnModel
    {
        /// <summary>
        /// kArtikel is always set; kVaterArtikel is an int that can never be null here.
        /// </summary>
        public int kArtikel {get; set;} // KArtikel
        public int kVaterArtikel {get; set;} // KVaterArtikel
        public string cArtNr {get; set;} // CArtNr (length: 255)
        public string Name {get; set;} // Name (length: 255)
        public string Beschreibung {get; set;} // Beschreibung (length: 2147483647)
        public string KurzBeschreibung {get; set;} // KurzBeschreibung (length: 4000)
        /// <summary>
        /// The gross and net prices can be null, so check for a value before doing arithmetic with
        /// them. UVP is always set.
        /// </summary>
        public System.Nullable<decimal> BruttoPreis {get; set;} // BruttoPreis (Precision: 38, Scale: 14)
        public System.Nullable<decimal> NettoPreis {get; set;} // NettoPreis (Precision: 38, Scale: 14)
        public System.Nullable<decimal> KategorieRabattFaktor {get; set;} // KategorieRabattFaktor (Precision: 18, Scale: 4)
        /// <summary>
        /// KategorieRabattProzent has scale 0 and so holds whole percentages only, while
        /// KategorieRabattFaktor keeps four decimal places.
        /// </summary>
        public System.Nullable<decimal> KategorieRabattProzent {get; set;} // KategorieRabattProzent (Precision: 19, Scale: 0)
        public decimal UVP {get; set;} // UVP (Precision: 38, Scale: 9)
        public System.Nullable<decimal> Lagerbestand {get; set;} // Lagerbestand
        public System.Nullable<decimal> MWSt {get; set;} // MWSt
        public string Einheit {get; set;} // Einheit (length: 255)
        public string MassEinheit {get; set;} // MassEinheit (length: 50)
        public decimal Mindestbestellmenge {get; set;} // Mindestbestellmenge
        public string Barcode {get; set;} // Barcode (length: 255)
        public decimal Gewicht {get; set;} // Gewicht
        /// <summary>
        /// IstLager, IstTopArtikel and IstNeu are nullable ints used as flags, so null has to be
        /// handled apart from 0.
        /// </summary>
        public System.Nullable<int> IstLager {get; set;} // IstLager
        public string Hersteller {get; set;} // Hersteller (length: 255)
        public System.Nullable<System.DateTime> Aufgenommen {get; set;} // Aufgenommen
        public int Steuerklasse {get; set;} // Steuerklasse
        public string HAN {get; set;} // HAN (length: 255)
        public string Taric {get; set;} // Taric (length: 255)
        public System.Nullable<int> IstTopArtikel {get; set;} // IstTopArtikel
        public string Lieferstatus {get; set;} // Lieferstatus (length: 255)
        public System.Nullable<int> IstNeu {get; set;} // IstNeu
        public string Herkunftsland {get; set;} // Herkunftsland (length: 255)
        public System.Nullable<System.DateTime> Erscheinungsdatum {get; set;} // Erscheinungsdatum
        public string ISBN {get; set;} // ISBN (length: 255)
        public string UNNummer {get; set;} // UNNummer (length: 255)
        public string Gefahrnummer {get; set;} // Gefahrnummer (length: 255)
        public string ASIN {get; set;} // ASIN (length: 255)
        public System.Nullable<byte> VPE_WirdBenutzt {get; set;} // VPE_WirdBenutzt
        public System.Nullable<decimal> VPE_Wert {get; set;} // VPE_Wert (Precision: 38, Scale: 9)
        public string VPE_Einheit {get; set;} // VPE_Einheit (length: 255)
        public decimal AbnahmeIntervall {get; set;} // AbnahmeIntervall
        /// <summary>
        /// ArtikelFunktionsAttribute maps to the column FuncMerkmalList. Both attribute lists are
        /// unlimited text.
        /// </summary>
        public string ArtikelFunktionsAttribute {get; set;} // FuncMerkmalList (length: 2147483647)
        public string ArtikelAttribute {get; set;} // MerkmalList (length: 2147483647)
    }
}
