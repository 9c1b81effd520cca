/*
 * Declares plain data classes, each tied by DataAnnotations [Table] and [Column] attributes to a
 * TYPE_ object in one of the database schemas DbeS, FulfillmentNetwork, Kunde, linq, Maintenance
 * or pps. Each property maps to one column, and its SQL type is named in TypeName. The classes
 * hold no logic and share no state, so the only contract is that the attribute strings match the
 * database. The C# class and property names are free to differ from them, and several do.
 * Nullable<T> marks columns that may be left null, and the non-nullable value properties carry
 * [Required].
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.QuadeDor.QuadeDor1_0.UserDefinedTypes 
{
    #region DbeS
    /// <summary>
    /// The one column is Nullable&lt;int&gt;, so an instance whose ArtikelId is never set carries
    /// null for kArtikel rather than 0.
    /// </summary>
    [Table("TYPE_ifStaffelPreise", Schema = "DbeS")]
    public class DbeS_TypeIfStaffelPreise
    {
        /// <summary>
        /// Property names drop the column's type prefix and add Id for k columns, so kArtikel
        /// becomes ArtikelId and fAnzahl becomes Anzahl; the Column string is the name that has to
        /// match.
        /// </summary>
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
    }
    #endregion DbeS
    #region FulfillmentNetwork
    [Table("TYPE_ifMerchantGetWarenlagerEingaenge", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeIfMerchantGetWarenlagerEingaenge
    {
        /// <summary>
        /// [Required] on a non-nullable int never fails DataAnnotations validation, because the
        /// value cannot be null; an unset WarenlagerId is 0 and passes, so the attribute mainly
        /// marks the column as non-nullable.
        /// </summary>
        [Required]
        [Column("kWarenlager", TypeName = "int")]
        public int WarenlagerId { get; set; }
        [Required]
        [Column("kArtikel", TypeName = "int")]
        public int ArtikelId { get; set; }
        /// <summary>
        /// Anzahl is the only optional column of this type, so a row can name a warehouse and an
        /// article with no quantity.
        /// </summary>
        [Column("fAnzahl", TypeName = "decimal")]
        public Nullable<decimal> Anzahl { get; set; }
    }
    /// <summary>
    /// Nine of the ten columns are required ints. Modus and LagerkostenBerechnung are plain ints
    /// with no range check here, so any int, including 0 or a negative, is accepted at this level.
    /// </summary>
    [Table("TYPE_ifPreisProLagerplatz", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeIfPreisProLagerplatz
    {
        [Required]
        [Column("kAbrechnungLagerplatz", TypeName = "int")]
        public int AbrechnungLagerplatzId { get; set; }
        [Required]
        [Column("kLieferant", TypeName = "int")]
        public int LieferantId { get; set; }
        [Required]
        [Column("kWarenLagerPlatz", TypeName = "int")]
        public int WarenLagerPlatzId { get; set; }
        [Required]
        [Column("kWarenLagerPlatzTyp", TypeName = "int")]
        public int WarenLagerPlatzTypId { get; set; }
        [Required]
        [Column("kWMSLagerBereich", TypeName = "int")]
        public int WmsLagerBereichId { get; set; }
        [Required]
        [Column("kWarenlager", TypeName = "int")]
        public int WarenlagerId { get; set; }
        [Required]
        [Column("nModus", TypeName = "int")]
        public int Modus { get; set; }
        [Required]
        [Column("nLagerkostenBerechnung", TypeName = "int")]
        public int LagerkostenBerechnung { get; set; }
        /// <summary>
        /// ArtikelId is the only Nullable column here, so this is the one column a caller may leave
        /// null.
        /// </summary>
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
        [Required]
        [Column("kBenutzer", TypeName = "int")]
        public int BenutzerId { get; set; }
    }
    /// <summary>
    /// These columns share names with those of FulfillmentNetwork_TypeIfPreisProLagerplatz, but
    /// every one is Nullable here and none is required. The two classes are therefore not
    /// interchangeable even where the column names match.
    /// </summary>
    [Table("TYPE_spAbrechnungLagerplatzErstellen", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpAbrechnungLagerplatzErstellen
    {
        [Column("kWMSLagerBereich", TypeName = "int")]
        public Nullable<int> WmsLagerBereichId { get; set; }
        [Column("kWarenLagerPlatzTyp", TypeName = "int")]
        public Nullable<int> WarenLagerPlatzTypId { get; set; }
        [Column("kWarenLagerPlatz", TypeName = "int")]
        public Nullable<int> WarenLagerPlatzId { get; set; }
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
        [Column("nLagerkostenBerechnung", TypeName = "int")]
        public Nullable<int> LagerkostenBerechnung { get; set; }
    }
    /// <summary>
    /// Every property is optional. An unset Hinweis is null and an unset Erstellt is null, not
    /// default(DateTime).
    /// </summary>
    [Table("TYPE_spAbrechnungPositionenAnlegen", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpAbrechnungPositionenAnlegen
    {
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
        [Column("kAbrechnung", TypeName = "int")]
        public Nullable<int> AbrechnungId { get; set; }
        [Column("fAnzahl", TypeName = "decimal")]
        public Nullable<decimal> Anzahl { get; set; }
        [Column("kObjektPk", TypeName = "int")]
        public Nullable<int> ObjektPkId { get; set; }
        [Column("cHinweis", TypeName = "nvarchar")]
        public string Hinweis { get; set; }
        /// <summary>
        /// tinyint maps to byte, so Type holds 0 to 255; a larger value needs a cast, and an
        /// unchecked cast wraps, e.g. (byte)300 gives 44.
        /// </summary>
        [Column("nType", TypeName = "tinyint")]
        public Nullable<byte> Type { get; set; }
        [Column("nObjekt", TypeName = "int")]
        public Nullable<int> Objekt { get; set; }
        [Column("dErstellt", TypeName = "datetime")]
        public Nullable<System.DateTime> Erstellt { get; set; }
    }
    /// <summary>
    /// Of its many columns only kMerchantStockChange is required, and as a non-nullable int it is 0
    /// when unset.
    /// </summary>
    [Table("TYPE_spBestandsUpdate", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpBestandsUpdate
    {
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
        [Column("cArtNr", TypeName = "nvarchar")]
        public string ArtNr { get; set; }
        /// <summary>
        /// nSeriennummern and nCharge are int columns, while the cSeriennummer and cChargenNr
        /// columns further down are separate nvarchar columns.
        /// </summary>
        [Column("nSeriennummern", TypeName = "int")]
        public Nullable<int> Seriennummern { get; set; }
        [Column("nCharge", TypeName = "int")]
        public Nullable<int> Charge { get; set; }
        /// <summary>
        /// Dropping the prefix from both nMHD (int) and dMHD (datetime) would give the same name
        /// Mhd, so this int column is exposed as Mhd1 and the datetime one as Mhd.
        /// </summary>
        [Column("nMHD", TypeName = "int")]
        public Nullable<int> Mhd1 { get; set; }
        [Column("fEKNetto", TypeName = "decimal")]
        public Nullable<decimal> EkNetto { get; set; }
        [Column("kBuchungsart", TypeName = "int")]
        public Nullable<int> BuchungsartId { get; set; }
        [Column("fAnzahl", TypeName = "decimal")]
        public Nullable<decimal> Anzahl { get; set; }
        [Column("cChargenNr", TypeName = "nvarchar")]
        public string ChargenNr { get; set; }
        [Column("dMHD", TypeName = "datetime")]
        public Nullable<System.DateTime> Mhd { get; set; }
        [Column("cKommentar", TypeName = "nvarchar")]
        public string Kommentar { get; set; }
        [Column("cLieferscheinNr", TypeName = "nvarchar")]
        public string LieferscheinNr { get; set; }
        [Column("dGebucht", TypeName = "datetime")]
        public Nullable<System.DateTime> Gebucht { get; set; }
        [Column("cSeriennummer", TypeName = "nvarchar")]
        public string Seriennummer { get; set; }
        [Column("kWarenlager", TypeName = "int")]
        public Nullable<int> WarenlagerId { get; set; }
        [Column("kWarenlagerPlatz", TypeName = "int")]
        public Nullable<int> WarenlagerPlatzId { get; set; }
        [Column("kUmlagerung", TypeName = "int")]
        public Nullable<int> UmlagerungId { get; set; }
        [Column("kStreckenlagerPlatz", TypeName = "int")]
        public Nullable<int> StreckenlagerPlatzId { get; set; }
        [Column("kBestellPosUmlagerung", TypeName = "int")]
        public Nullable<int> BestellPosUmlagerungId { get; set; }
        [Column("kLieferantenBestellung", TypeName = "int")]
        public Nullable<int> LieferantenBestellungId { get; set; }
        /// <summary>
        /// cJfsku is an nvarchar column here, while the similarly named column in
        /// FulfillmentNetwork_TypeSpProductUpdate is called Jfsku with no prefix.
        /// </summary>
        [Column("cJfsku", TypeName = "nvarchar")]
        public string Jfsku { get; set; }
        [Column("nStockVersion", TypeName = "int")]
        public Nullable<int> StockVersion { get; set; }
        [Column("nSpWarenlagerEingangHistorieNichtSchreiben", TypeName = "int")]
        public Nullable<int> SpWarenlagerEingangHistorieNichtSchreiben { get; set; }
        [Column("cOutboundItemId", TypeName = "nvarchar")]
        public string OutboundItemId { get; set; }
        /// <summary>
        /// The only [Required] column of this type, matching the required kMerchantStockChange of
        /// FulfillmentNetwork_TypeSpMerchantOutboundShippingNotificationUpdate.
        /// </summary>
        [Required]
        [Column("kMerchantStockChange", TypeName = "int")]
        public int MerchantStockChangeId { get; set; }
        [Column("kRMRetourePos", TypeName = "int")]
        public Nullable<int> RmRetourePosId { get; set; }
    }
    /// <summary>
    /// BenutzerId, Timestamp, LogLevel and MessageSource are required and non-nullable. An unset
    /// Timestamp therefore holds default(DateTime) instead of null, and [Required] does not catch
    /// that.
    /// </summary>
    [Table("TYPE_spFulfillmentLogSchreiben", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpFulfillmentLogSchreiben
    {
        [Required]
        [Column("kBenutzer", TypeName = "int")]
        public int BenutzerId { get; set; }
        [Required]
        [Column("dTimestamp", TypeName = "datetime")]
        public System.DateTime Timestamp { get; set; }
        /// <summary>
        /// SessionId, Message, RequestId and MessageDetails are declared varchar rather than the
        /// nvarchar used elsewhere, so they are non-Unicode columns and characters outside the
        /// column's code page may not survive storage.
        /// </summary>
        [Column("cSessionId", TypeName = "varchar")]
        public string SessionId { get; set; }
        /// <summary>
        /// LogLevel and MessageSource are tinyint columns mapped to byte, limiting them to 0 to
        /// 255.
        /// </summary>
        [Required]
        [Column("nLogLevel", TypeName = "tinyint")]
        public byte LogLevel { get; set; }
        [Required]
        [Column("nMessageSource", TypeName = "tinyint")]
        public byte MessageSource { get; set; }
        [Column("kLieferant", TypeName = "int")]
        public Nullable<int> LieferantId { get; set; }
        [Column("kLieferschein", TypeName = "int")]
        public Nullable<int> LieferscheinId { get; set; }
        [Column("kArtikelHistory", TypeName = "int")]
        public Nullable<int> ArtikelHistoryId { get; set; }
        [Column("kWarenlager", TypeName = "int")]
        public Nullable<int> WarenlagerId { get; set; }
        [Column("kBestellung", TypeName = "int")]
        public Nullable<int> BestellungId { get; set; }
        [Column("kLieferantenBestellung", TypeName = "int")]
        public Nullable<int> LieferantenBestellungId { get; set; }
        [Column("kFulfillmentAuftrag", TypeName = "int")]
        public Nullable<int> FulfillmentAuftragId { get; set; }
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
        [Column("cMessage", TypeName = "varchar")]
        public string Message { get; set; }
        [Column("cRequestId", TypeName = "varchar")]
        public string RequestId { get; set; }
        [Column("kKunde", TypeName = "int")]
        public Nullable<int> KundeId { get; set; }
        [Column("cMessageDetails", TypeName = "varchar")]
        public string MessageDetails { get; set; }
    }
    /// <summary>
    /// A single required, non-nullable article column, so every row carries an ArtikelId and 0 is
    /// what an unset one sends.
    /// </summary>
    [Table("TYPE_spIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert
    {
        [Required]
        [Column("kArtikel", TypeName = "int")]
        public int ArtikelId { get; set; }
    }
    [Table("TYPE_spMerchantOutboundShippingNotificationUpdate", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpMerchantOutboundShippingNotificationUpdate
    {
        [Required]
        [Column("kWarenlager", TypeName = "int")]
        public int WarenlagerId { get; set; }
        /// <summary>
        /// For strings, [Required] fails DataAnnotations validation on null, empty and
        /// whitespace-only values by default, so unlike the required ints it does reject an unset
        /// Jfsku.
        /// </summary>
        [Required]
        [Column("cJfsku", TypeName = "nvarchar")]
        public string Jfsku { get; set; }
        /// <summary>
        /// Quantity is a required non-nullable decimal, so an unset value is 0 rather than null.
        /// </summary>
        [Required]
        [Column("fQuantity", TypeName = "decimal")]
        public decimal Quantity { get; set; }
        [Column("cNote", TypeName = "nvarchar")]
        public string Note { get; set; }
        [Column("dBestBefore", TypeName = "datetime")]
        public Nullable<System.DateTime> BestBefore { get; set; }
        [Column("cBatch", TypeName = "nvarchar")]
        public string Batch { get; set; }
        /// <summary>
        /// Serialnumbers is a single nvarchar column, so any number of serial numbers travels in
        /// one string.
        /// </summary>
        [Column("cSerialnumbers", TypeName = "nvarchar")]
        public string Serialnumbers { get; set; }
        [Required]
        [Column("kMerchantStockChange", TypeName = "int")]
        public int MerchantStockChangeId { get; set; }
    }
    /// <summary>
    /// Only kArtikel is required. The Jfsku column name has no prefix letter, and the property
    /// names follow the Column strings as written.
    /// </summary>
    [Table("TYPE_spProductUpdate", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpProductUpdate
    {
        [Required]
        [Column("kArtikel", TypeName = "int")]
        public int ArtikelId { get; set; }
        [Column("Jfsku", TypeName = "nvarchar")]
        public string Jfsku { get; set; }
        /// <summary>
        /// xFlag_Jfsku maps to a nullable bool, so the flag has three states: null, false and true.
        /// </summary>
        [Column("xFlag_Jfsku", TypeName = "bit")]
        public Nullable<bool> FlagJfsku { get; set; }
    }
    /// <summary>
    /// Here Charge is the nvarchar column cCharge, while in FulfillmentNetwork_TypeSpBestandsUpdate
    /// a property of the same name is the int column nCharge.
    /// </summary>
    [Table("TYPE_spStockUpdate", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpStockUpdate
    {
        [Required]
        [Column("kArtikel", TypeName = "int")]
        public int ArtikelId { get; set; }
        [Required]
        [Column("kBenutzer", TypeName = "int")]
        public int BenutzerId { get; set; }
        [Required]
        [Column("kBuchungsart", TypeName = "int")]
        public int BuchungsartId { get; set; }
        [Required]
        [Column("kWarenLagerPlatz", TypeName = "int")]
        public int WarenLagerPlatzId { get; set; }
        [Column("kLieferantenBestellungPos", TypeName = "int")]
        public Nullable<int> LieferantenBestellungPosId { get; set; }
        /// <summary>
        /// Anzahl is a required non-nullable decimal here, whereas the fAnzahl columns of the other
        /// types in this region are Nullable.
        /// </summary>
        [Required]
        [Column("fAnzahl", TypeName = "decimal")]
        public decimal Anzahl { get; set; }
        [Column("cLieferscheinNr", TypeName = "nvarchar")]
        public string LieferscheinNr { get; set; }
        [Column("dMHD", TypeName = "datetime")]
        public Nullable<System.DateTime> Mhd { get; set; }
        [Column("cCharge", TypeName = "nvarchar")]
        public string Charge { get; set; }
        [Column("cKommentar", TypeName = "nvarchar")]
        public string Kommentar { get; set; }
        [Column("kWarenLagerEingang", TypeName = "int")]
        public Nullable<int> WarenLagerEingangId { get; set; }
        /// <summary>
        /// kSessionId is an int column, unlike the varchar cSessionId in
        /// FulfillmentNetwork_TypeSpFulfillmentLogSchreiben, so the two SessionId properties cannot
        /// hold the same values.
        /// </summary>
        [Column("kSessionId", TypeName = "int")]
        public Nullable<int> SessionId { get; set; }
    }
    /// <summary>
    /// A single optional column, so a row may carry a null AttributId.
    /// </summary>
    [Table("TYPE_spUpdateMerchantProductUpdateQueue", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpUpdateMerchantProductUpdateQueue
    {
        [Column("kAttribut", TypeName = "int")]
        public Nullable<int> AttributId { get; set; }
    }
    #endregion FulfillmentNetwork
    #region Kunde
    /// <summary>
    /// KundeId and Key are required. Key, being a string, is rejected by validation when null,
    /// empty or whitespace, while Value may be null.
    /// </summary>
    [Table("TYPE_KundenEigenesFeldAnpassen", Schema = "Kunde")]
    public class Kunde_TypeKundenEigenesFeldAnpassen
    {
        [Required]
        [Column("kKunde", TypeName = "int")]
        public int KundeId { get; set; }
        /// <summary>
        /// Key and Value are varchar, not nvarchar, so they are non-Unicode columns.
        /// </summary>
        [Required]
        [Column("cKey", TypeName = "varchar")]
        public string Key { get; set; }
        [Column("cValue", TypeName = "varchar")]
        public string Value { get; set; }
    }
    #endregion Kunde
    #region linq
    /// <summary>
    /// Each class in this region wraps one required Value column of a single SQL scalar type. The
    /// column prefix follows the type: n for integers and bit, d for datetime, f for decimal, c for
    /// character types.
    /// </summary>
    [Table("TYPE_bigint", Schema = "linq")]
    public class linq_TypeBigint
    {
        /// <summary>
        /// bigint maps to long, covering the full 64-bit signed range.
        /// </summary>
        [Required]
        [Column("nValue", TypeName = "bigint")]
        public long Value { get; set; }
    }
    [Table("TYPE_bit", Schema = "linq")]
    public class linq_TypeBit
    {
        /// <summary>
        /// [Required] on a non-nullable bool always passes, so false is a valid Value and cannot be
        /// told apart from an unset one.
        /// </summary>
        [Required]
        [Column("nValue", TypeName = "bit")]
        public bool Value { get; set; }
    }
    [Table("TYPE_datetime", Schema = "linq")]
    public class linq_TypeDatetime
    {
        /// <summary>
        /// C# DateTime allows values earlier than the lower bound of SQL datetime, so an unset
        /// Value, which is default(DateTime), does not fit a datetime column.
        /// </summary>
        [Required]
        [Column("dValue", TypeName = "datetime")]
        public System.DateTime Value { get; set; }
    }
    [Table("TYPE_decimal", Schema = "linq")]
    public class linq_TypeDecimal
    {
        /// <summary>
        /// No precision or scale is given in TypeName, only the type name decimal.
        /// </summary>
        [Required]
        [Column("fValue", TypeName = "decimal")]
        public decimal Value { get; set; }
    }
    [Table("TYPE_int", Schema = "linq")]
    public class linq_TypeInt
    {
        [Required]
        [Column("nValue", TypeName = "int")]
        public int Value { get; set; }
    }
    [Table("TYPE_nchar", Schema = "linq")]
    public class linq_TypeNchar
    {
        /// <summary>
        /// The nchar and nvarchar wrappers differ only in TypeName; both map to string, and
        /// [Required] rejects null, empty and whitespace-only values.
        /// </summary>
        [Required]
        [Column("cValue", TypeName = "nchar")]
        public string Value { get; set; }
    }
    [Table("TYPE_nvarchar", Schema = "linq")]
    public class linq_TypeNvarchar
    {
        [Required]
        [Column("cValue", TypeName = "nvarchar")]
        public string Value { get; set; }
    }
    [Table("TYPE_smallint", Schema = "linq")]
    public class linq_TypeSmallint
    {
        /// <summary>
        /// smallint maps to short, so Value holds -32768 to 32767.
        /// </summary>
        [Required]
        [Column("nValue", TypeName = "smallint")]
        public short Value { get; set; }
    }
    [Table("TYPE_tinyint", Schema = "linq")]
    public class linq_TypeTinyint
    {
        /// <summary>
        /// tinyint maps to byte, so Value is unsigned and holds 0 to 255.
        /// </summary>
        [Required]
        [Column("nValue", TypeName = "tinyint")]
        public byte Value { get; set; }
    }
    #endregion linq
    #region Maintenance
    /// <summary>
    /// All four columns are required and non-nullable, so unset flags send false and an unset year
    /// count sends 0.
    /// </summary>
    [Table("TYPE_spKundenDatenDelete", Schema = "Maintenance")]
    public class Maintenance_TypeSpKundenDatenDelete
    {
        [Required]
        [Column("kKunde", TypeName = "int")]
        public int KundeId { get; set; }
        /// <summary>
        /// Obfuskieren and AuftraegeRechnungenBearbeiten are bit columns mapped to bool; [Required]
        /// cannot reject false.
        /// </summary>
        [Required]
        [Column("nObfuskieren", TypeName = "bit")]
        public bool Obfuskieren { get; set; }
        [Required]
        [Column("nAuftraegeRechnungenBearbeiten", TypeName = "bit")]
        public bool AuftraegeRechnungenBearbeiten { get; set; }
        /// <summary>
        /// A plain int with no range check here, so 0 or a negative number of years is accepted at
        /// this level.
        /// </summary>
        [Required]
        [Column("nAlterAuftraegeRechnungenInJahrenFuerLoeschung", TypeName = "int")]
        public int AlterAuftraegeRechnungenInJahrenFuerLoeschung { get; set; }
    }
    #endregion Maintenance
    #region pps
    /// <summary>
    /// Each type in this region wraps a single id column. All are Nullable except kDisposition,
    /// which is a required int.
    /// </summary>
    [Table("TYPE_spCalculateAvailableProductionStock", Schema = "pps")]
    public class pps_TypeSpCalculateAvailableProductionStock
    {
        [Column("kBillOfMaterial", TypeName = "int")]
        public Nullable<int> BillOfMaterialId { get; set; }
    }
    [Table("TYPE_spCalculateAvailableProductionStockByItem", Schema = "pps")]
    public class pps_TypeSpCalculateAvailableProductionStockByItem
    {
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
    }
    /// <summary>
    /// The class name is singular while the [Table] string is plural; only the [Table] string
    /// identifies the database object.
    /// </summary>
    [Table("TYPE_spRecalculateDispositionQuantities", Schema = "pps")]
    public class pps_TypeSpRecalculateDispositionQuantity
    {
        [Required]
        [Column("kDisposition", TypeName = "int")]
        public int DispositionId { get; set; }
    }
    [Table("TYPE_spUpdateScrapRatio", Schema = "pps")]
    public class pps_TypeSpUpdateScrapRatio
    {
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
    }
    [Table("TYPE_tfvItemProductionCheck", Schema = "pps")]
    public class pps_TypeTfvItemProductionCheck
    {
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
    }
    /// <summary>
    /// The class name again drops the plural s of the [Table] string, which stays the name that
    /// must match.
    /// </summary>
    [Table("TYPE_tvfCheckItemsAreComponents", Schema = "pps")]
    public class pps_TypeTvfCheckItemsAreComponent
    {
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
    }
    /// <summary>
    /// Both columns are optional. nQuantity carries an n prefix yet is declared decimal, so the
    /// TypeName, not the prefix, gives its type.
    /// </summary>
    [Table("TYPE_tvfExpandItem", Schema = "pps")]
    public class pps_TypeTvfExpandItem
    {
        [Column("kArtikel", TypeName = "int")]
        public Nullable<int> ArtikelId { get; set; }
        [Column("nQuantity", TypeName = "decimal")]
        public Nullable<decimal> Quantity { get; set; }
    }
    /// <summary>
    /// A single optional column, so a row may carry a null OperationId.
    /// </summary>
    [Table("TYPE_tvfExpandOperation", Schema = "pps")]
    public class pps_TypeTvfExpandOperation
    {
        [Column("kOperation", TypeName = "int")]
        public Nullable<int> OperationId { get; set; }
    }
    #endregion pps
}
