/*
 * Describes the row shape of the dbo object TYPE_spkundeInsert as a plain property bag.
 * Data-annotation attributes map each property to a column name and SQL type. kInternalId is the
 * only required key column. Every other property is nullable, so an unset one stays null instead
 * of taking a type default. The class holds no logic, shares no state and needs no particular
 * order of calls.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spkundeInsert", Schema = "dbo")]
public class TypeSpkundeInsert
{
    /// <summary>
    /// This is the sole key and the only Required column. Because it is a non-nullable int it holds
    /// 0 until assigned, and a Required check never rejects a value type, so an unset id passes
    /// validation as 0.
    /// </summary>
    [Column("kInternalId", TypeName = "int")]
    [Required]
    [Key]
    public int InternalId { get; set; }

    /// <summary>
    /// Every int column other than kInternalId maps to int?, so null and 0 stay distinct values.
    /// </summary>
    [Column("kInetKunde", TypeName = "int")]
    public int? InetKundeId { get; set; }

    [Column("kKundenKategorie", TypeName = "int")]
    public int? KundenKategorieId { get; set; }

    /// <summary>
    /// Each nvarchar column maps to a nullable string, and these attributes declare no length, so
    /// nothing in this class limits string size.
    /// </summary>
    [Column("cKundenNr", TypeName = "nvarchar")]
    public string? KundenNr { get; set; }

    [Column("cFirma", TypeName = "nvarchar")]
    public string? Firma { get; set; }

    [Column("cAnrede", TypeName = "nvarchar")]
    public string? Anrede { get; set; }

    [Column("cTitel", TypeName = "nvarchar")]
    public string? Titel { get; set; }

    [Column("cVorname", TypeName = "nvarchar")]
    public string? Vorname { get; set; }

    [Column("cName", TypeName = "nvarchar")]
    public string? Name { get; set; }

    [Column("cStrasse", TypeName = "nvarchar")]
    public string? Strasse { get; set; }

    [Column("cPLZ", TypeName = "nvarchar")]
    public string? Plz { get; set; }

    [Column("cOrt", TypeName = "nvarchar")]
    public string? Ort { get; set; }

    [Column("cLand", TypeName = "nvarchar")]
    public string? Land { get; set; }

    [Column("cTel", TypeName = "nvarchar")]
    public string? Tel { get; set; }

    [Column("cFax", TypeName = "nvarchar")]
    public string? Fax { get; set; }

    [Column("cEMail", TypeName = "nvarchar")]
    public string? EMail { get; set; }

    /// <summary>
    /// dErstellt is the only datetime column and maps to DateTime?, which leaves it null unless
    /// set.
    /// </summary>
    [Column("dErstellt", TypeName = "datetime")]
    public DateTime? Erstellt { get; set; }

    [Column("cMobil", TypeName = "nvarchar")]
    public string? Mobil { get; set; }

    /// <summary>
    /// The decimal columns, fRabatt, fProvision and fSkonto, declare no precision or scale in their
    /// TypeName.
    /// </summary>
    [Column("fRabatt", TypeName = "decimal")]
    public decimal? Rabatt { get; set; }

    [Column("cUSTID", TypeName = "nvarchar")]
    public string? Ustid { get; set; }

    /// <summary>
    /// The char columns are exposed as string, so nothing in this class restricts them to a fixed
    /// length.
    /// </summary>
    [Column("cNewsletter", TypeName = "char")]
    public string? Newsletter { get; set; }

    [Column("cZusatz", TypeName = "nvarchar")]
    public string? Zusatz { get; set; }

    [Column("cEbayName", TypeName = "nvarchar")]
    public string? EbayName { get; set; }

    [Column("kBuyer", TypeName = "int")]
    public int? BuyerId { get; set; }

    [Column("cAdressZusatz", TypeName = "nvarchar")]
    public string? AdressZusatz { get; set; }

    /// <summary>
    /// cGeburtstag is stored as nvarchar text rather than a date type, so no date parsing or range
    /// check happens here.
    /// </summary>
    [Column("cGeburtstag", TypeName = "nvarchar")]
    public string? Geburtstag { get; set; }

    [Column("cWWW", TypeName = "nvarchar")]
    public string? Www { get; set; }

    [Column("cSperre", TypeName = "char")]
    public string? Sperre { get; set; }

    [Column("cPostID", TypeName = "nvarchar")]
    public string? PostId { get; set; }

    [Column("kKundenGruppe", TypeName = "int")]
    public int? KundenGruppeId { get; set; }

    [Column("nZahlungsziel", TypeName = "int")]
    public int? Zahlungsziel { get; set; }

    [Column("kSprache", TypeName = "int")]
    public int? SpracheId { get; set; }

    [Column("cISO", TypeName = "nvarchar")]
    public string? Iso { get; set; }

    [Column("cBundesland", TypeName = "nvarchar")]
    public string? Bundesland { get; set; }

    [Column("cHerkunft", TypeName = "nvarchar")]
    public string? Herkunft { get; set; }

    [Column("cKassenKunde", TypeName = "char")]
    public string? KassenKunde { get; set; }

    [Column("cHRNr", TypeName = "nvarchar")]
    public string? HrNr { get; set; }

    [Column("kZahlungsart", TypeName = "int")]
    public int? ZahlungsartId { get; set; }

    [Column("nDebitorennr", TypeName = "int")]
    public int? Debitorennr { get; set; }

    [Column("cSteuerNr", TypeName = "nvarchar")]
    public string? SteuerNr { get; set; }

    [Column("nKreditlimit", TypeName = "int")]
    public int? Kreditlimit { get; set; }

    [Column("kKundenDrucktext", TypeName = "int")]
    public int? KundenDrucktextId { get; set; }

    /// <summary>
    /// The tinyint columns map to byte?, which holds only 0 through 255.
    /// </summary>
    [Column("nMahnstopp", TypeName = "tinyint")]
    public byte? Mahnstopp { get; set; }

    [Column("nMahnrhythmus", TypeName = "int")]
    public int? Mahnrhythmus { get; set; }

    /// <summary>
    /// kFirma is a tinyint id and so a byte?, unlike the other id columns here, which are int?.
    /// </summary>
    [Column("kFirma", TypeName = "tinyint")]
    public byte? FirmaId { get; set; }

    [Column("fProvision", TypeName = "decimal")]
    public decimal? Provision { get; set; }

    [Column("nVertreter", TypeName = "tinyint")]
    public byte? Vertreter { get; set; }

    [Column("fSkonto", TypeName = "decimal")]
    public decimal? Skonto { get; set; }

    [Column("nSkontoInTagen", TypeName = "int")]
    public int? SkontoInTagen { get; set; }
}
