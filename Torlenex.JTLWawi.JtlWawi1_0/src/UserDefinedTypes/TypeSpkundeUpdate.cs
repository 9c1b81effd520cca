/*
 * Maps one row of the dbo table type TYPE_spkundeUpdate onto a plain class with no logic. It holds
 * KundeId, then 30 value columns, each followed by a bit column named xFlag_ plus that value
 * column's name. Every member is marked [Required]. For the int, byte, bool, decimal and DateTime
 * members this never fails, while the string members must hold non-empty text to pass validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spkundeUpdate
  /// used in spkundeUpdate
  /// </summary> 
  [Table("TYPE_spkundeUpdate", Schema = "dbo")]
  public class TypeSpkundeUpdate 
  
  {
    /// <summary>
    /// [Required] on a non-nullable int cannot fail: an unset KundeId is 0 and still validates, and
    /// the same holds for every int, byte, bool, decimal and DateTime below.
    /// </summary>
    [Column("kKunde", TypeName="int")]
    [Required]
    public int KundeId { get; set; }
    
    
    [Column("kInetKunde", TypeName="int")]
    [Required]
    public int InetKundeId { get; set; }
    
    
    /// <summary>
    /// Flag columns are plain bools that default to false, so a row built without setting them
    /// carries false for all 30 flags.
    /// </summary>
    [Column("xFlag_kInetKunde", TypeName="bit")]
    [Required]
    public bool FlagKInetKunde { get; set; }
    
    
    [Column("kKundenKategorie", TypeName="int")]
    [Required]
    public int KundenKategorieId { get; set; }
    
    
    [Column("xFlag_kKundenKategorie", TypeName="bit")]
    [Required]
    public bool FlagKKundenKategorie { get; set; }
    
    
    /// <summary>
    /// varchar is non-Unicode, so characters outside the column's code page may not survive, and
    /// this applies to every varchar column here; [Required] rejects a null or empty string by
    /// default.
    /// </summary>
    [Column("cKundenNr", TypeName="varchar")]
    [Required]
    public string KundenNr { get; set; }
    
    
    [Column("xFlag_cKundenNr", TypeName="bit")]
    [Required]
    public bool FlagCKundenNr { get; set; }
    
    
    /// <summary>
    /// SQL datetime accepts dates from 1753 through 9999, and the C# default, DateTime.MinValue in
    /// year 1, is outside that range, so Erstellt must be given a date inside it before the row is
    /// stored.
    /// </summary>
    [Column("dErstellt", TypeName="datetime")]
    [Required]
    public DateTime Erstellt { get; set; }
    
    
    [Column("xFlag_dErstellt", TypeName="bit")]
    [Required]
    public bool FlagDErstellt { get; set; }
    
    
    /// <summary>
    /// No precision or scale is given for this decimal, nor for fProvision and fSkonto.
    /// </summary>
    [Column("fRabatt", TypeName="decimal")]
    [Required]
    public decimal Rabatt { get; set; }
    
    
    [Column("xFlag_fRabatt", TypeName="bit")]
    [Required]
    public bool FlagFRabatt { get; set; }
    
    
    /// <summary>
    /// SQL char is fixed length and pads shorter values with spaces; cSperre and cKassenKunde share
    /// this type, and all three must be non-empty to pass [Required].
    /// </summary>
    [Column("cNewsletter", TypeName="char")]
    [Required]
    public string Newsletter { get; set; }
    
    
    [Column("xFlag_cNewsletter", TypeName="bit")]
    [Required]
    public bool FlagCNewsletter { get; set; }
    
    
    [Column("cEbayName", TypeName="varchar")]
    [Required]
    public string EbayName { get; set; }
    
    
    [Column("xFlag_cEbayName", TypeName="bit")]
    [Required]
    public bool FlagCEbayName { get; set; }
    
    
    [Column("kBuyer", TypeName="int")]
    [Required]
    public int BuyerId { get; set; }
    
    
    [Column("xFlag_kBuyer", TypeName="bit")]
    [Required]
    public bool FlagKBuyer { get; set; }
    
    
    /// <summary>
    /// cGeburtstag is text rather than a date, so this class does not check its format.
    /// </summary>
    [Column("cGeburtstag", TypeName="varchar")]
    [Required]
    public string Geburtstag { get; set; }
    
    
    [Column("xFlag_cGeburtstag", TypeName="bit")]
    [Required]
    public bool FlagCGeburtstag { get; set; }
    
    
    [Column("cWWW", TypeName="varchar")]
    [Required]
    public string Www { get; set; }
    
    
    [Column("xFlag_cWWW", TypeName="bit")]
    [Required]
    public bool FlagCWww { get; set; }
    
    
    [Column("cSperre", TypeName="char")]
    [Required]
    public string Sperre { get; set; }
    
    
    [Column("xFlag_cSperre", TypeName="bit")]
    [Required]
    public bool FlagCSperre { get; set; }
    
    
    [Column("kKundenGruppe", TypeName="int")]
    [Required]
    public int KundenGruppeId { get; set; }
    
    
    [Column("xFlag_kKundenGruppe", TypeName="bit")]
    [Required]
    public bool FlagKKundenGruppe { get; set; }
    
    
    /// <summary>
    /// nDrittland is a tinyint mapped to byte, so only 0 through 255 fit; the same limit applies to
    /// nMahnstopp, kFirma and nVertreter.
    /// </summary>
    [Column("nDrittland", TypeName="tinyint")]
    [Required]
    public byte Drittland { get; set; }
    
    
    [Column("xFlag_nDrittland", TypeName="bit")]
    [Required]
    public bool FlagNDrittland { get; set; }
    
    
    [Column("nZahlungsziel", TypeName="int")]
    [Required]
    public int Zahlungsziel { get; set; }
    
    
    [Column("xFlag_nZahlungsziel", TypeName="bit")]
    [Required]
    public bool FlagNZahlungsziel { get; set; }
    
    
    [Column("kSprache", TypeName="int")]
    [Required]
    public int SpracheId { get; set; }
    
    
    [Column("xFlag_kSprache", TypeName="bit")]
    [Required]
    public bool FlagKSprache { get; set; }
    
    
    [Column("cHerkunft", TypeName="varchar")]
    [Required]
    public string Herkunft { get; set; }
    
    
    [Column("xFlag_cHerkunft", TypeName="bit")]
    [Required]
    public bool FlagCHerkunft { get; set; }
    
    
    [Column("cKassenKunde", TypeName="char")]
    [Required]
    public string KassenKunde { get; set; }
    
    
    [Column("xFlag_cKassenKunde", TypeName="bit")]
    [Required]
    public bool FlagCKassenKunde { get; set; }
    
    
    /// <summary>
    /// cHRNr, cSteuerNr and the other string columns have no length in TypeName, so this class sets
    /// no bound on them.
    /// </summary>
    [Column("cHRNr", TypeName="varchar")]
    [Required]
    public string HrNr { get; set; }
    
    
    [Column("xFlag_cHRNr", TypeName="bit")]
    [Required]
    public bool FlagCHrNr { get; set; }
    
    
    [Column("kZahlungsart", TypeName="int")]
    [Required]
    public int ZahlungsartId { get; set; }
    
    
    [Column("xFlag_kZahlungsart", TypeName="bit")]
    [Required]
    public bool FlagKZahlungsart { get; set; }
    
    
    [Column("nDebitorennr", TypeName="int")]
    [Required]
    public int Debitorennr { get; set; }
    
    
    [Column("xFlag_nDebitorennr", TypeName="bit")]
    [Required]
    public bool FlagNDebitorennr { get; set; }
    
    
    [Column("cSteuerNr", TypeName="varchar")]
    [Required]
    public string SteuerNr { get; set; }
    
    
    [Column("xFlag_cSteuerNr", TypeName="bit")]
    [Required]
    public bool FlagCSteuerNr { get; set; }
    
    
    [Column("nKreditlimit", TypeName="int")]
    [Required]
    public int Kreditlimit { get; set; }
    
    
    [Column("xFlag_nKreditlimit", TypeName="bit")]
    [Required]
    public bool FlagNKreditlimit { get; set; }
    
    
    [Column("kKundenDrucktext", TypeName="int")]
    [Required]
    public int KundenDrucktextId { get; set; }
    
    
    [Column("xFlag_kKundenDrucktext", TypeName="bit")]
    [Required]
    public bool FlagKKundenDrucktext { get; set; }
    
    
    [Column("nMahnstopp", TypeName="tinyint")]
    [Required]
    public byte Mahnstopp { get; set; }
    
    
    [Column("xFlag_nMahnstopp", TypeName="bit")]
    [Required]
    public bool FlagNMahnstopp { get; set; }
    
    
    [Column("nMahnrhythmus", TypeName="int")]
    [Required]
    public int Mahnrhythmus { get; set; }
    
    
    [Column("xFlag_nMahnrhythmus", TypeName="bit")]
    [Required]
    public bool FlagNMahnrhythmus { get; set; }
    
    
    /// <summary>
    /// kFirma is a tinyint here, so FirmaId cannot hold a company key above 255.
    /// </summary>
    [Column("kFirma", TypeName="tinyint")]
    [Required]
    public byte FirmaId { get; set; }
    
    
    [Column("xFlag_kFirma", TypeName="bit")]
    [Required]
    public bool FlagKFirma { get; set; }
    
    
    [Column("fProvision", TypeName="decimal")]
    [Required]
    public decimal Provision { get; set; }
    
    
    [Column("xFlag_fProvision", TypeName="bit")]
    [Required]
    public bool FlagFProvision { get; set; }
    
    
    [Column("nVertreter", TypeName="tinyint")]
    [Required]
    public byte Vertreter { get; set; }
    
    
    [Column("xFlag_nVertreter", TypeName="bit")]
    [Required]
    public bool FlagNVertreter { get; set; }
    
    
    [Column("fSkonto", TypeName="decimal")]
    [Required]
    public decimal Skonto { get; set; }
    
    
    [Column("xFlag_fSkonto", TypeName="bit")]
    [Required]
    public bool FlagFSkonto { get; set; }
    
    
    [Column("nSkontoInTagen", TypeName="int")]
    [Required]
    public int SkontoInTagen { get; set; }
    
    
    [Column("xFlag_nSkontoInTagen", TypeName="bit")]
    [Required]
    public bool FlagNSkontoInTagen { get; set; }
    

    /// <summary>
    /// The constructor is empty, so numbers start at 0, flags at false, Erstellt at
    /// DateTime.MinValue and strings at null, and a fresh instance fails [Required] on every string
    /// until each one is filled.
    /// </summary>
    public TypeSpkundeUpdate()
    {
    }

  }
}
