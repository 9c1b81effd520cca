/*
 * Maps one row of the dbo table type TYPE_spWarenlagerAnlegen onto a plain class with no logic.
 * Every member is marked [Required] and no value-type member is nullable, so the string members
 * are the only ones this check can actually reject. Five dimension groups repeat the same four
 * columns (name, separator, length and type), numbered 1 to 5.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spWarenlagerAnlegen
  /// used in spWarenlagerAnlegen
  /// </summary> 
  [Table("TYPE_spWarenlagerAnlegen", Schema = "dbo")]
  public class Udt_WarenlagerAnlegen 
  
  {
    /// <summary>
    /// [Required] rejects null and, by default, empty strings, so every varchar member, including
    /// ones such as Beschreibung or AnsprechpartnerFax, must hold some text to validate.
    /// </summary>
    [Column("cName", TypeName="varchar")]
    [Required]
    public string Name { get; set; }
    
    
    [Column("cKuerzel", TypeName="varchar")]
    [Required]
    public string Kuerzel { get; set; }
    
    
    /// <summary>
    /// varchar is non-Unicode, so characters outside the column's code page may be lost, and no
    /// length is set for any string column.
    /// </summary>
    [Column("cLagerTyp", TypeName="varchar")]
    [Required]
    public string LagerTyp { get; set; }
    
    
    [Column("cBeschreibung", TypeName="varchar")]
    [Required]
    public string Beschreibung { get; set; }
    
    
    [Column("cStrasse", TypeName="varchar")]
    [Required]
    public string Strasse { get; set; }
    
    
    [Column("cPLZ", TypeName="varchar")]
    [Required]
    public string Plz { get; set; }
    
    
    [Column("cOrt", TypeName="varchar")]
    [Required]
    public string Ort { get; set; }
    
    
    [Column("cLand", TypeName="varchar")]
    [Required]
    public string Land { get; set; }
    
    
    [Column("cAnsprechpartnerAnrede", TypeName="varchar")]
    [Required]
    public string AnsprechpartnerAnrede { get; set; }
    
    
    [Column("cAnsprechpartnerVorname", TypeName="varchar")]
    [Required]
    public string AnsprechpartnerVorname { get; set; }
    
    
    [Column("cAnsprechpartnerName", TypeName="varchar")]
    [Required]
    public string AnsprechpartnerName { get; set; }
    
    
    [Column("cAnsprechpartnerTel", TypeName="varchar")]
    [Required]
    public string AnsprechpartnerTel { get; set; }
    
    
    [Column("cAnsprechpartnerFax", TypeName="varchar")]
    [Required]
    public string AnsprechpartnerFax { get; set; }
    
    
    [Column("cAnsprechpartnerEMail", TypeName="varchar")]
    [Required]
    public string AnsprechpartnerEMail { get; set; }
    
    
    [Column("cAnsprechpartnerAbteilung", TypeName="varchar")]
    [Required]
    public string AnsprechpartnerAbteilung { get; set; }
    
    
    [Column("cBundesland", TypeName="varchar")]
    [Required]
    public string Bundesland { get; set; }
    
    
    /// <summary>
    /// kFirma and kUser are non-nullable ints, so an unset value stays 0 and passes [Required].
    /// </summary>
    [Column("kFirma", TypeName="int")]
    [Required]
    public int FirmaId { get; set; }
    
    
    [Column("kUser", TypeName="int")]
    [Required]
    public int UserId { get; set; }
    
    
    /// <summary>
    /// tinyint maps to byte, so values from 0 to 255 fit, and this holds for each tinyint member in
    /// the class.
    /// </summary>
    [Column("nFulfillment", TypeName="tinyint")]
    [Required]
    public byte Fulfillment { get; set; }
    
    
    [Column("nLagerplatzVerwaltung", TypeName="tinyint")]
    [Required]
    public byte LagerplatzVerwaltung { get; set; }
    
    
    [Column("nAuslieferungsPrio", TypeName="int")]
    [Required]
    public int AuslieferungsPrio { get; set; }
    
    
    /// <summary>
    /// nPackStationAktiv and nAktiv are bytes, not bools, so any value up to 255 is accepted here.
    /// </summary>
    [Column("nPackStationAktiv", TypeName="tinyint")]
    [Required]
    public byte PackStationAktiv { get; set; }
    
    
    /// <summary>
    /// This is the first of five dimension groups, and each group number appears in both its column
    /// and property names, so changing a group means changing all four numbers together.
    /// </summary>
    [Column("cDimension1Name", TypeName="varchar")]
    [Required]
    public string Dimension1Name { get; set; }
    
    
    [Column("cDimension1Trennzeichen", TypeName="varchar")]
    [Required]
    public string Dimension1Trennzeichen { get; set; }
    
    
    /// <summary>
    /// A byte length caps a dimension at 255, and the same cap applies to groups 2 to 5.
    /// </summary>
    [Column("nDimension1Laenge", TypeName="tinyint")]
    [Required]
    public byte Dimension1Laenge { get; set; }
    
    
    [Column("nDimension1Typ", TypeName="tinyint")]
    [Required]
    public byte Dimension1Typ { get; set; }
    
    
    [Column("cDimension2Name", TypeName="varchar")]
    [Required]
    public string Dimension2Name { get; set; }
    
    
    [Column("cDimension2Trennzeichen", TypeName="varchar")]
    [Required]
    public string Dimension2Trennzeichen { get; set; }
    
    
    [Column("nDimension2Laenge", TypeName="tinyint")]
    [Required]
    public byte Dimension2Laenge { get; set; }
    
    
    [Column("nDimension2Typ", TypeName="tinyint")]
    [Required]
    public byte Dimension2Typ { get; set; }
    
    
    [Column("cDimension3Name", TypeName="varchar")]
    [Required]
    public string Dimension3Name { get; set; }
    
    
    [Column("cDimension3Trennzeichen", TypeName="varchar")]
    [Required]
    public string Dimension3Trennzeichen { get; set; }
    
    
    [Column("nDimension3Laenge", TypeName="tinyint")]
    [Required]
    public byte Dimension3Laenge { get; set; }
    
    
    [Column("nDimension3Typ", TypeName="tinyint")]
    [Required]
    public byte Dimension3Typ { get; set; }
    
    
    [Column("cDimension4Name", TypeName="varchar")]
    [Required]
    public string Dimension4Name { get; set; }
    
    
    [Column("cDimension4Trennzeichen", TypeName="varchar")]
    [Required]
    public string Dimension4Trennzeichen { get; set; }
    
    
    [Column("nDimension4Laenge", TypeName="tinyint")]
    [Required]
    public byte Dimension4Laenge { get; set; }
    
    
    [Column("nDimension4Typ", TypeName="tinyint")]
    [Required]
    public byte Dimension4Typ { get; set; }
    
    
    [Column("cDimension5Name", TypeName="varchar")]
    [Required]
    public string Dimension5Name { get; set; }
    
    
    [Column("cDimension5Trennzeichen", TypeName="varchar")]
    [Required]
    public string Dimension5Trennzeichen { get; set; }
    
    
    [Column("nDimension5Laenge", TypeName="tinyint")]
    [Required]
    public byte Dimension5Laenge { get; set; }
    
    
    [Column("nDimension5Typ", TypeName="tinyint")]
    [Required]
    public byte Dimension5Typ { get; set; }
    
    
    [Column("cEmpfaengerFirma", TypeName="varchar")]
    [Required]
    public string EmpfaengerFirma { get; set; }
    
    
    /// <summary>
    /// Source and target keys are separate ints, nothing in the class stops them from being equal,
    /// and both default to 0.
    /// </summary>
    [Column("kQuellLager", TypeName="int")]
    [Required]
    public int QuellLagerId { get; set; }
    
    
    [Column("kZielLager", TypeName="int")]
    [Required]
    public int ZielLagerId { get; set; }
    
    
    [Column("nAktiv", TypeName="tinyint")]
    [Required]
    public byte Aktiv { get; set; }
    
    
    /// <summary>
    /// cJfwid is required like the other strings, so an empty value fails validation.
    /// </summary>
    [Column("cJfwid", TypeName="varchar")]
    [Required]
    public string Jfwid { get; set; }
    

    /// <summary>
    /// The constructor is empty, so numbers start at 0 and every string at null, and a fresh
    /// instance fails [Required] on all 28 string members until each one is set.
    /// </summary>
    public Udt_WarenlagerAnlegen()
    {
    }

  }
}
