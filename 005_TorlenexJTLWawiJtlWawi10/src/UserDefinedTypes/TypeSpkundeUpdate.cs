/*
 * Maps one row of the dbo table type TYPE_spkundeUpdate onto a plain class with no logic, and its
 * Column attributes give each property a SQL column name and type. KundeId is the only
 * non-nullable member. Each of the 29 other value columns is nullable and is followed by a bool?
 * column named xFlag_ plus that value column's name. Nothing in the class ties a value to its flag
 * or checks any range, so every rule below has to be kept by whoever fills an instance.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spkundeUpdate", Schema = "dbo")]
public class TypeSpkundeUpdate
{
    /// <summary>
    /// [Required] on a non-nullable int cannot fail: an unset KundeId is 0 and still passes
    /// validation, so this check does not catch a missing customer key.
    /// </summary>
    [Column("kKunde", TypeName = "int")]
    [Required]
    public int KundeId { get; set; }

    [Column("kInetKunde", TypeName = "int")]
    public int? InetKundeId { get; set; }

    /// <summary>
    /// This is the first flag column, and each flag is a nullable bool mapped to SQL bit, so it can
    /// be true, false or null independently of the value next to it.
    /// </summary>
    [Column("xFlag_kInetKunde", TypeName = "bit")]
    public bool? FlagKInetKunde { get; set; }

    [Column("kKundenKategorie", TypeName = "int")]
    public int? KundenKategorieId { get; set; }

    [Column("xFlag_kKundenKategorie", TypeName = "bit")]
    public bool? FlagKKundenKategorie { get; set; }

    /// <summary>
    /// The nvarchar TypeName has no length, so this class sets no upper bound on the string; the
    /// same holds for every nvarchar column below.
    /// </summary>
    [Column("cKundenNr", TypeName = "nvarchar")]
    public string? KundenNr { get; set; }

    [Column("xFlag_cKundenNr", TypeName = "bit")]
    public bool? FlagCKundenNr { get; set; }

    /// <summary>
    /// SQL datetime only holds dates from 1753 through 9999, so a DateTime set here before 1753,
    /// such as DateTime.MinValue, cannot be stored in this column.
    /// </summary>
    [Column("dErstellt", TypeName = "datetime")]
    public DateTime? Erstellt { get; set; }

    [Column("xFlag_dErstellt", TypeName = "bit")]
    public bool? FlagDErstellt { get; set; }

    /// <summary>
    /// No precision or scale is given for this decimal, and none is given for fProvision or fSkonto
    /// further down.
    /// </summary>
    [Column("fRabatt", TypeName = "decimal")]
    public decimal? Rabatt { get; set; }

    [Column("xFlag_fRabatt", TypeName = "bit")]
    public bool? FlagFRabatt { get; set; }

    /// <summary>
    /// SQL char is fixed length and pads a shorter value with trailing spaces; cSperre and
    /// cKassenKunde use the same type.
    /// </summary>
    [Column("cNewsletter", TypeName = "char")]
    public string? Newsletter { get; set; }

    [Column("xFlag_cNewsletter", TypeName = "bit")]
    public bool? FlagCNewsletter { get; set; }

    [Column("cEbayName", TypeName = "nvarchar")]
    public string? EbayName { get; set; }

    [Column("xFlag_cEbayName", TypeName = "bit")]
    public bool? FlagCEbayName { get; set; }

    [Column("kBuyer", TypeName = "int")]
    public int? BuyerId { get; set; }

    [Column("xFlag_kBuyer", TypeName = "bit")]
    public bool? FlagKBuyer { get; set; }

    /// <summary>
    /// cGeburtstag is typed nvarchar rather than as a date, so this class does not check its
    /// format.
    /// </summary>
    [Column("cGeburtstag", TypeName = "nvarchar")]
    public string? Geburtstag { get; set; }

    [Column("xFlag_cGeburtstag", TypeName = "bit")]
    public bool? FlagCGeburtstag { get; set; }

    [Column("cWWW", TypeName = "nvarchar")]
    public string? Www { get; set; }

    [Column("xFlag_cWWW", TypeName = "bit")]
    public bool? FlagCWww { get; set; }

    [Column("cSperre", TypeName = "char")]
    public string? Sperre { get; set; }

    [Column("xFlag_cSperre", TypeName = "bit")]
    public bool? FlagCSperre { get; set; }

    [Column("kKundenGruppe", TypeName = "int")]
    public int? KundenGruppeId { get; set; }

    [Column("xFlag_kKundenGruppe", TypeName = "bit")]
    public bool? FlagKKundenGruppe { get; set; }

    [Column("nZahlungsziel", TypeName = "int")]
    public int? Zahlungsziel { get; set; }

    [Column("xFlag_nZahlungsziel", TypeName = "bit")]
    public bool? FlagNZahlungsziel { get; set; }

    [Column("kSprache", TypeName = "int")]
    public int? SpracheId { get; set; }

    [Column("xFlag_kSprache", TypeName = "bit")]
    public bool? FlagKSprache { get; set; }

    [Column("cHerkunft", TypeName = "nvarchar")]
    public string? Herkunft { get; set; }

    [Column("xFlag_cHerkunft", TypeName = "bit")]
    public bool? FlagCHerkunft { get; set; }

    [Column("cKassenKunde", TypeName = "char")]
    public string? KassenKunde { get; set; }

    [Column("xFlag_cKassenKunde", TypeName = "bit")]
    public bool? FlagCKassenKunde { get; set; }

    [Column("cHRNr", TypeName = "nvarchar")]
    public string? HrNr { get; set; }

    [Column("xFlag_cHRNr", TypeName = "bit")]
    public bool? FlagCHrNr { get; set; }

    [Column("kZahlungsart", TypeName = "int")]
    public int? ZahlungsartId { get; set; }

    [Column("xFlag_kZahlungsart", TypeName = "bit")]
    public bool? FlagKZahlungsart { get; set; }

    [Column("nDebitorennr", TypeName = "int")]
    public int? Debitorennr { get; set; }

    [Column("xFlag_nDebitorennr", TypeName = "bit")]
    public bool? FlagNDebitorennr { get; set; }

    [Column("cSteuerNr", TypeName = "nvarchar")]
    public string? SteuerNr { get; set; }

    [Column("xFlag_cSteuerNr", TypeName = "bit")]
    public bool? FlagCSteuerNr { get; set; }

    [Column("nKreditlimit", TypeName = "int")]
    public int? Kreditlimit { get; set; }

    [Column("xFlag_nKreditlimit", TypeName = "bit")]
    public bool? FlagNKreditlimit { get; set; }

    [Column("kKundenDrucktext", TypeName = "int")]
    public int? KundenDrucktextId { get; set; }

    [Column("xFlag_kKundenDrucktext", TypeName = "bit")]
    public bool? FlagKKundenDrucktext { get; set; }

    /// <summary>
    /// tinyint maps to byte, which limits the value to 0 through 255; nVertreter has the same
    /// limit.
    /// </summary>
    [Column("nMahnstopp", TypeName = "tinyint")]
    public byte? Mahnstopp { get; set; }

    [Column("xFlag_nMahnstopp", TypeName = "bit")]
    public bool? FlagNMahnstopp { get; set; }

    [Column("nMahnrhythmus", TypeName = "int")]
    public int? Mahnrhythmus { get; set; }

    [Column("xFlag_nMahnrhythmus", TypeName = "bit")]
    public bool? FlagNMahnrhythmus { get; set; }

    /// <summary>
    /// kFirma is a tinyint here, so FirmaId cannot hold a company key above 255.
    /// </summary>
    [Column("kFirma", TypeName = "tinyint")]
    public byte? FirmaId { get; set; }

    [Column("xFlag_kFirma", TypeName = "bit")]
    public bool? FlagKFirma { get; set; }

    [Column("fProvision", TypeName = "decimal")]
    public decimal? Provision { get; set; }

    [Column("xFlag_fProvision", TypeName = "bit")]
    public bool? FlagFProvision { get; set; }

    [Column("nVertreter", TypeName = "tinyint")]
    public byte? Vertreter { get; set; }

    [Column("xFlag_nVertreter", TypeName = "bit")]
    public bool? FlagNVertreter { get; set; }

    [Column("fSkonto", TypeName = "decimal")]
    public decimal? Skonto { get; set; }

    [Column("xFlag_fSkonto", TypeName = "bit")]
    public bool? FlagFSkonto { get; set; }

    [Column("nSkontoInTagen", TypeName = "int")]
    public int? SkontoInTagen { get; set; }

    [Column("xFlag_nSkontoInTagen", TypeName = "bit")]
    public bool? FlagNSkontoInTagen { get; set; }
}
