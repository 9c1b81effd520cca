using Catel.Data;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.V100000.Warehouse
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IWarenLagerOptionen100000 : Modell.Warehouse.IWarenLagerOptionen
    {

        /// <summary>
        /// Auto abmelden nach
        /// </summary>
        int? AutoAbmelden { get; set; }

        /// <summary>
        /// EazyShippingArtikelDetails
        /// </summary>
        bool EazyShippingArtikelDetails { get; set; }

        /// <summary>
        /// EazyShippingKeinenRechnungOhneDruck
        /// </summary>
        bool EazyShippingKeinenRechnungOhneDruck { get; set; }

        /// <summary>
        /// EazyShippingKeineRechnungBeiNullEuro
        /// </summary>
        bool EazyShippingKeineRechnungBeiNullEuro { get; set; }

        /// <summary>
        /// Kommentar bei Korrekturbuchung ist Pflicht
        /// </summary>
        NKommentarPflichtKorrekturbuchung KommentarPflichtKorrekturbuchung { get; set; }

        /// <summary>
        /// Beachten
        /// </summary>
        NWmsProductAttributeNote ArtikelAttributeBeachten { get; set; }

        /// <summary>
        /// VerpackenKundenKommentar
        /// </summary>
        bool VerpackenKundenKommentar { get; set; }

        /// <summary>
        /// EazyShippingArtikelButtons
        /// </summary>
        bool EazyShippingArtikelButtons { get; set; }

        /// <summary>
        /// BoxenDirektTauschen
        /// </summary>
        bool BoxenDirektTauschen { get; set; }

        /// <summary>
        /// EazyShippingFreiposButtons
        /// </summary>
        bool EazyShippingFreiposButtons { get; set; }

        /// <summary>
        /// VersandBoxenScan
        /// </summary>
        bool VersandBoxenScan { get; set; }

        /// <summary>
        /// VersandBoxenButtons
        /// </summary>
        bool VersandBoxenButtons { get; set; }

        /// <summary>
        /// VersandBoxenFreiPosButtons
        /// </summary>
        bool VersandBoxenFreiPosButtons { get; set; }

        /// <summary>
        /// BoxenFuellenBestaetigen
        /// </summary>
        bool BoxenFuellenBestaetigen { get; set; }

        /// <summary>
        /// EazyShippingSplittAuftrag
        /// </summary>
        bool EazyShippingSplittAuftrag { get; set; }

        /// <summary>
        /// WEAufVorgabeplatz
        /// </summary>
        bool WEAufVorgabeplatz { get; set; }

        /// <summary>
        /// ArtikelAnmerkungenPackhinweis
        /// </summary>
        bool ArtikelAnmerkungenPackhinweis { get; set; }

        /// <summary>
        /// PacktischMHDChargeNichtScannen
        /// </summary>
        bool PacktischMHDChargeNichtScannen { get; set; }

        /// <summary>
        /// WAKeinAuftragSplittBeiTeillief
        /// </summary>
        bool WAKeinAuftragSplittBeiTeillief { get; set; }

        /// <summary>
        /// MobilerPacktischKeinenRechnungOhneDruck
        /// </summary>
        bool MobilerPacktischKeinenRechnungOhneDruck { get; set; }

        /// <summary>
        /// MobilerPacktischKeineRechnungBeiNullEuro
        /// </summary>
        bool MobilerPacktischKeineRechnungBeiNullEuro { get; set; }
    }
}
