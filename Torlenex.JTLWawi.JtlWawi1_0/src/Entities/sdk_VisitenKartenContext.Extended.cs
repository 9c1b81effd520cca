/*
 * Declares nine result-shape classes that contain only auto-properties, with no methods,
 * constructors or shared state. None of these classes refers to another, so each one can be filled
 * and read on its own. Two pairs have identical property names and types: the two item-detail
 * models, and the two available-stock models. When a property is added to, renamed in or retyped
 * in one class of a pair, the other class needs the same change to keep the two alike. Nullable
 * value properties allow a field to be absent, while non-nullable ones always hold a value, at
 * least their default.
 */
#region

using System;

#endregion

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Apart from the strings, kArtikel is the only property here that cannot be null. A record can
    /// therefore carry just an article key, with every flag, unit and quantity left unset.
    /// </summary>
    public class pps_IfExpandItemDetailsByItemKeyReturnModel
    {
        public int kArtikel { get; set; }
        public string cName { get; set; }
        public string cArtNr { get; set; }
        public string cGtin { get; set; }
        public int? kVerkaufsEinheit { get; set; }
        public int? kMassEinheit { get; set; }
        public decimal? fMassMenge { get; set; }
        /// <summary>
        /// Each bool? here has three states: true, false, or null when no value was supplied. Code
        /// that reads these properties must handle null separately from false.
        /// </summary>
        public bool? nTeilbar { get; set; }
        public bool? nSubsetManagement { get; set; }
        public int? kSubsetDefinition { get; set; }
        public bool? nProductionItem { get; set; }
        public bool? nIstVater { get; set; }
        public bool? nUndefinedResultAllowed { get; set; }
        public bool? nActiveStockKeeping { get; set; }
        public bool? nHasBestBeforeDate { get; set; }
        public bool? nHasLotNumber { get; set; }
        public bool? nHasSerialNumber { get; set; }
        public int? kVaterArtikel { get; set; }
        public decimal? nQuantity { get; set; }
        public string Labels { get; set; }
        public string ArtikelTypes { get; set; }
        /// <summary>
        /// A byte? holds values from 0 to 255, or null. This is the same value type as
        /// pps_ProdItem.LotType, which is a plain byte, so copying into it needs a fallback for
        /// null.
        /// </summary>
        public byte? nLotType { get; set; }
    }

    /// <summary>
    /// This class has the same property names and types as the by-item-key model above.
    /// </summary>
    public class pps_IfExpandItemDetailsByItemNumberReturnModel
    {
        public int kArtikel { get; set; }
        public string cName { get; set; }
        public string cArtNr { get; set; }
        public string cGtin { get; set; }
        public int? kVerkaufsEinheit { get; set; }
        public int? kMassEinheit { get; set; }
        public decimal? fMassMenge { get; set; }
        public bool? nTeilbar { get; set; }
        public bool? nSubsetManagement { get; set; }
        public int? kSubsetDefinition { get; set; }
        public bool? nProductionItem { get; set; }
        public bool? nIstVater { get; set; }
        public bool? nUndefinedResultAllowed { get; set; }
        public bool? nActiveStockKeeping { get; set; }
        public bool? nHasBestBeforeDate { get; set; }
        public bool? nHasLotNumber { get; set; }
        public bool? nHasSerialNumber { get; set; }
        public int? kVaterArtikel { get; set; }
        public decimal? nQuantity { get; set; }
        public string Labels { get; set; }
        public string ArtikelTypes { get; set; }
        public byte? nLotType { get; set; }
    }

    /// <summary>
    /// Nearly every property here is non-nullable. Only the location type, best-before date, subset
    /// quantity and factor, delivery date and picked quantity may be null.
    /// </summary>
    public class pps_IfGetAvailableItemStocksReturnModel
    {
        public int kWarenLagerEingang { get; set; }
        public int kWarenLagerPlatz { get; set; }
        public string cWarenLagerPlatz { get; set; }
        public int kWarenLager { get; set; }
        public int? nWarenLagerPlatzTyp { get; set; }
        public string cKommentar { get; set; }
        public decimal fGewichtMax { get; set; }
        public decimal fLaenge { get; set; }
        public decimal fBreite { get; set; }
        public decimal fHoehe { get; set; }
        public bool nAuslieferungGesperrt { get; set; }
        public byte nGesperrt { get; set; }
        public int nStatus { get; set; }
        public string cChargenNr { get; set; }
        public DateTime? dMHD { get; set; }
        public int kArtikel { get; set; }
        public decimal fAnzahlAktuell { get; set; }
        public decimal fEKEinzel { get; set; }
        public decimal fAveragePurchasePriceNet { get; set; }
        public decimal fAnzahlReserviertPickpos { get; set; }
        public string cSubsetNumber { get; set; }
        /// <summary>
        /// Despite its prefix, this property is an int?, so it holds only whole numbers. For
        /// example, a source value of 2.5 cannot be stored here without conversion.
        /// </summary>
        public int? fSubsetQuantity { get; set; }
        public decimal? fSubsetFactor { get; set; }
        public DateTime? dGeliefertAM { get; set; }
        public decimal? fQuantityPicked { get; set; }
    }

    /// <summary>
    /// This class has the same property names and types as the available-item-stocks model above,
    /// including the int? for fSubsetQuantity.
    /// </summary>
    public class pps_IfGetAvailableStocksReturnModel
    {
        public int kWarenLagerEingang { get; set; }
        public int kWarenLagerPlatz { get; set; }
        public string cWarenLagerPlatz { get; set; }
        public int kWarenLager { get; set; }
        public int? nWarenLagerPlatzTyp { get; set; }
        public string cKommentar { get; set; }
        public decimal fGewichtMax { get; set; }
        public decimal fLaenge { get; set; }
        public decimal fBreite { get; set; }
        public decimal fHoehe { get; set; }
        public bool nAuslieferungGesperrt { get; set; }
        public byte nGesperrt { get; set; }
        public int nStatus { get; set; }
        public string cChargenNr { get; set; }
        public DateTime? dMHD { get; set; }
        public int kArtikel { get; set; }
        public decimal fAnzahlAktuell { get; set; }
        public decimal fEKEinzel { get; set; }
        public decimal fAveragePurchasePriceNet { get; set; }
        public decimal fAnzahlReserviertPickpos { get; set; }
        public string cSubsetNumber { get; set; }
        public int? fSubsetQuantity { get; set; }
        public decimal? fSubsetFactor { get; set; }
        public DateTime? dGeliefertAM { get; set; }
        public decimal? fQuantityPicked { get; set; }
    }

    /// <summary>
    /// kOberKategorie is nullable, so an entry may have no parent key. Items is also nullable, so a
    /// missing count is distinct from a count of 0.
    /// </summary>
    public class pps_IfGetCategoriesReturnModel
    {
        public int kKategorie { get; set; }
        public string cName { get; set; }
        public string cBeschreibung { get; set; }
        public int? kOberKategorie { get; set; }
        public int? nSort { get; set; }
        public int? Items { get; set; }
    }

    /// <summary>
    /// Here the location attributes are nullable, unlike in the available-stock models.
    /// kPicklistePos, kWarenLagerEingang, kWarenLagerPlatz, kArtikel and fEKEinzel remain
    /// non-nullable. This model has no current, reserved or picked quantity properties.
    /// </summary>
    public class pps_IfGetItemStocksForPicklistReturnModel
    {
        public int kPicklistePos { get; set; }
        public string cWarenLagerPlatz { get; set; }
        public int? kWarenLager { get; set; }
        public int? nWarenLagerPlatzTyp { get; set; }
        public string cKommentar { get; set; }
        public decimal? fGewichtMax { get; set; }
        public decimal? fLaenge { get; set; }
        public decimal? fBreite { get; set; }
        public decimal? fHoehe { get; set; }
        public bool? nAuslieferungGesperrt { get; set; }
        public byte? nGesperrt { get; set; }
        public int? nStatus { get; set; }
        public int kWarenLagerEingang { get; set; }
        public int kWarenLagerPlatz { get; set; }
        public string cChargenNr { get; set; }
        public DateTime? dMHD { get; set; }
        public int kArtikel { get; set; }
        public decimal fEKEinzel { get; set; }
        public string cSubsetNumber { get; set; }
        public decimal? fSubsetFactor { get; set; }
        public DateTime? dGeliefertAM { get; set; }
    }

    /// <summary>
    /// nAktiv is a non-nullable byte, while nSelected and nStandard are bool? and can be null.
    /// </summary>
    public class pps_IfGetZustaendeReturnModel
    {
        public int kZustand { get; set; }
        public string cName { get; set; }
        public byte nAktiv { get; set; }
        public bool? nSelected { get; set; }
        public int? nSort { get; set; }
        public bool? nStandard { get; set; }
        public string cColor { get; set; }
        public decimal? nRejectsRatio { get; set; }
        /// <summary>
        /// pps_ProdCondition.ForDisassembly is a plain bool. Copying a null nForDisassembly into it
        /// therefore needs an explicit fallback, such as false. nRejectsRatio is a decimal?, like
        /// RejectsRatio there, so it can be copied directly.
        /// </summary>
        public bool? nForDisassembly { get; set; }
    }

    /// <summary>
    /// All item flags and dimensions here are non-nullable, so every record carries a value for
    /// each of them.
    /// </summary>
    public class pps_IfItemsWithStockInformationReturnModel
    {
        public int kId { get; set; }
        public int kArtikel { get; set; }
        public string cItemNumber { get; set; }
        public string cItemName { get; set; }
        /// <summary>
        /// The target-language key may be null, while the actual-language key on the next line is
        /// always an int. The same pattern does not hold for sales units, where both language keys
        /// are nullable.
        /// </summary>
        public int? kItemDescriptionTargetLanguageKey { get; set; }
        public int kItemDescriptionActualLanguageKey { get; set; }
        public string cGtin { get; set; }
        public int kVaterArtikel { get; set; }
        public int kWarengruppe { get; set; }
        public bool nIsDivisible { get; set; }
        public bool nHasShelfLifeEndDate { get; set; }
        public bool nHasBatchNumber { get; set; }
        public bool nHasSerialNumber { get; set; }
        public bool nIsSerialNumberTracking { get; set; }
        public decimal fItemLength { get; set; }
        public decimal fItemWidth { get; set; }
        public decimal fItemHeight { get; set; }
        public decimal fItemWeight { get; set; }
        /// <summary>
        /// Both quantities are non-nullable decimals, so arithmetic between them keeps decimal
        /// precision. For example, 10.5 minus 2 gives exactly 8.5.
        /// </summary>
        public decimal fStockQuantity { get; set; }
        public decimal fReservedQuantity { get; set; }
        public int? kVerkaufsEinheit { get; set; }
        public string cSalesUnitName { get; set; }
        public int? kSalesUnitDescriptionTargetLanguageKey { get; set; }
        public int? kSalesUnitDescriptionActualLanguageKey { get; set; }
    }
}
