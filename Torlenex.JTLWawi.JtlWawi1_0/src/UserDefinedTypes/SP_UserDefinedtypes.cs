/*
 * Declares plain data classes, each describing the row shape of one object in the dbo schema whose
 * name begins with TYPE_sp, using data annotation attributes and no behaviour. [Table] names the
 * target object, [Column] ties each property to a column name and SQL type, and [Required] marks
 * every property as mandatory. The classes hold no logic, share no state and do not reference each
 * other, so each can be filled and passed on by itself. Property types follow the SQL types: int
 * maps to int, tinyint to byte, bit to bool, datetime to DateTime, decimal to decimal, and varchar
 * and char to string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    /// <summary>
    /// Row shape for the address update type: every value column except kAdresse is followed by a
    /// bool mapped to a bit column named after it with the prefix xFlag_, so each value travels
    /// with its own flag. A value column added here keeps that pairing only if a matching xFlag_
    /// property is added next to it.
    /// </summary>
    [Table("TYPE_spAdresseUpdate", Schema = "dbo")]
    public class TypeSpAdresseUpdate
    {
        /// <summary>
        /// kAdresse is a non-nullable int, so it always carries a value; an instance whose
        /// AdresseId is never assigned holds 0.
        /// </summary>
        [Column("kAdresse", TypeName = "int")]
        [Required]
        public int AdresseId { get; set; }

        [Column("kInetAdresse", TypeName = "int")]
        [Required]
        public int InetAdresseId { get; set; }

        /// <summary>
        /// Required never fails on a bool: a value type cannot be null, so a flag left unset reads
        /// false and still passes validation, just as an int key of 0 does.
        /// </summary>
        [Column("xFlag_kInetAdresse", TypeName = "bit")]
        [Required]
        public bool FlagKInetAdresse { get; set; }

        [Column("kKunde", TypeName = "int")]
        [Required]
        public int KundeId { get; set; }

        [Column("xFlag_kKunde", TypeName = "bit")]
        [Required]
        public bool FlagKKunde { get; set; }

        /// <summary>
        /// On string properties Required does take effect under validation: with the default
        /// AllowEmptyStrings of false, null, "" and whitespace-only text such as "  " are all
        /// rejected, so every text property in these classes must hold visible text before an
        /// instance validates.
        /// </summary>
        [Column("cFirma", TypeName = "varchar")]
        [Required]
        public string Firma { get; set; }

        [Column("xFlag_cFirma", TypeName = "bit")]
        [Required]
        public bool FlagCFirma { get; set; }

        [Column("cAnrede", TypeName = "varchar")]
        [Required]
        public string Anrede { get; set; }

        [Column("xFlag_cAnrede", TypeName = "bit")]
        [Required]
        public bool FlagCAnrede { get; set; }

        [Column("cTitel", TypeName = "varchar")]
        [Required]
        public string Titel { get; set; }

        [Column("xFlag_cTitel", TypeName = "bit")]
        [Required]
        public bool FlagCTitel { get; set; }

        [Column("cVorname", TypeName = "varchar")]
        [Required]
        public string Vorname { get; set; }

        [Column("xFlag_cVorname", TypeName = "bit")]
        [Required]
        public bool FlagCVorname { get; set; }

        [Column("cName", TypeName = "varchar")]
        [Required]
        public string Name { get; set; }

        [Column("xFlag_cName", TypeName = "bit")]
        [Required]
        public bool FlagCName { get; set; }

        [Column("cStrasse", TypeName = "varchar")]
        [Required]
        public string Strasse { get; set; }

        [Column("xFlag_cStrasse", TypeName = "bit")]
        [Required]
        public bool FlagCStrasse { get; set; }

        [Column("cPLZ", TypeName = "varchar")]
        [Required]
        public string Plz { get; set; }

        [Column("xFlag_cPLZ", TypeName = "bit")]
        [Required]
        public bool FlagCPlz { get; set; }

        [Column("cOrt", TypeName = "varchar")]
        [Required]
        public string Ort { get; set; }

        [Column("xFlag_cOrt", TypeName = "bit")]
        [Required]
        public bool FlagCOrt { get; set; }

        [Column("cLand", TypeName = "varchar")]
        [Required]
        public string Land { get; set; }

        [Column("xFlag_cLand", TypeName = "bit")]
        [Required]
        public bool FlagCLand { get; set; }

        [Column("cTel", TypeName = "varchar")]
        [Required]
        public string Tel { get; set; }

        [Column("xFlag_cTel", TypeName = "bit")]
        [Required]
        public bool FlagCTel { get; set; }

        [Column("cZusatz", TypeName = "varchar")]
        [Required]
        public string Zusatz { get; set; }

        [Column("xFlag_cZusatz", TypeName = "bit")]
        [Required]
        public bool FlagCZusatz { get; set; }

        [Column("cAdressZusatz", TypeName = "varchar")]
        [Required]
        public string AdressZusatz { get; set; }

        [Column("xFlag_cAdressZusatz", TypeName = "bit")]
        [Required]
        public bool FlagCAdressZusatz { get; set; }

        [Column("cPostID", TypeName = "varchar")]
        [Required]
        public string PostId { get; set; }

        [Column("xFlag_cPostID", TypeName = "bit")]
        [Required]
        public bool FlagCPostId { get; set; }

        [Column("cMobil", TypeName = "varchar")]
        [Required]
        public string Mobil { get; set; }

        [Column("xFlag_cMobil", TypeName = "bit")]
        [Required]
        public bool FlagCMobil { get; set; }

        [Column("cMail", TypeName = "varchar")]
        [Required]
        public string Mail { get; set; }

        [Column("xFlag_cMail", TypeName = "bit")]
        [Required]
        public bool FlagCMail { get; set; }

        [Column("cFax", TypeName = "varchar")]
        [Required]
        public string Fax { get; set; }

        [Column("xFlag_cFax", TypeName = "bit")]
        [Required]
        public bool FlagCFax { get; set; }

        [Column("cBundesland", TypeName = "varchar")]
        [Required]
        public string Bundesland { get; set; }

        [Column("xFlag_cBundesland", TypeName = "bit")]
        [Required]
        public bool FlagCBundesland { get; set; }

        [Column("cISO", TypeName = "varchar")]
        [Required]
        public string Iso { get; set; }

        [Column("xFlag_cISO", TypeName = "bit")]
        [Required]
        public bool FlagCIso { get; set; }

        /// <summary>
        /// nStandard and nTyp are tinyint mapped to byte, so each holds 0 to 255; an int of 256
        /// cast to byte in an unchecked context wraps to 0.
        /// </summary>
        [Column("nStandard", TypeName = "tinyint")]
        [Required]
        public byte Standard { get; set; }

        [Column("xFlag_nStandard", TypeName = "bit")]
        [Required]
        public bool FlagNStandard { get; set; }

        [Column("nTyp", TypeName = "tinyint")]
        [Required]
        public byte Typ { get; set; }

        [Column("xFlag_nTyp", TypeName = "bit")]
        [Required]
        public bool FlagNTyp { get; set; }

        [Column("cUstId", TypeName = "varchar")]
        [Required]
        public string UstId { get; set; }

        [Column("xFlag_cUstId", TypeName = "bit")]
        [Required]
        public bool FlagCUstId { get; set; }
    }

    /// <summary>
    /// Row shape for one order entry; the key is an int, while both options are tinyint held as
    /// byte, so the type itself allows any value from 0 to 255, not just 0 and 1.
    /// </summary>
    [Table("TYPE_spBestellungReservieren_BestellungZuReservieren", Schema = "dbo")]
    public class TypeSpBestellungReservierenBestellungZuReservieren
    {
        [Column("kBestellung", TypeName = "int")]
        [Required]
        public int BestellungId { get; set; }

        [Column("nTeillieferungErlaubt", TypeName = "tinyint")]
        [Required]
        public byte TeillieferungErlaubt { get; set; }

        [Column("nVorkommissionieren", TypeName = "tinyint")]
        [Required]
        public byte Vorkommissionieren { get; set; }
    }

    /// <summary>
    /// Each instance is one row carrying a single article key. It has the same shape as
    /// TypeSpKinderVonVaeternLoesen but remains a separate class because its Table attribute binds
    /// it to a different dbo type name.
    /// </summary>
    [Table("TYPE_spDeleteArtikelFromKategorie", Schema = "dbo")]
    public class TypeSpDeleteArtikelFromKategorie
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }
    }

    /// <summary>
    /// Single-column row: one instance carries one kEingangsrechnung key, so several keys need
    /// several instances.
    /// </summary>
    [Table("TYPE_spEingangsrechnungStatusSetzen", Schema = "dbo")]
    public class TypeSpEingangsrechnungStatusSetzen
    {
        [Column("kEingangsrechnung", TypeName = "int")]
        [Required]
        public int EingangsrechnungId { get; set; }
    }

    /// <summary>
    /// Same shape as TypeSpIsDescendantOfKategorie, one kKategorien int, but mapped to its own dbo
    /// type name, so the two classes cannot be swapped without changing the target object.
    /// </summary>
    [Table("TYPE_spGetKategorienRabattById", Schema = "dbo")]
    public class TypeSpGetKategorienRabattById
    {
        [Column("kKategorien", TypeName = "int")]
        [Required]
        public int KategorienId { get; set; }
    }

    [Table("TYPE_spIsDescendantOfKategorie", Schema = "dbo")]
    public class TypeSpIsDescendantOfKategorie
    {
        [Column("kKategorien", TypeName = "int")]
        [Required]
        public int KategorienId { get; set; }
    }

    [Table("TYPE_spKinderVonVaeternLoesen", Schema = "dbo")]
    public class TypeSpKinderVonVaeternLoesen
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }
    }

    /// <summary>
    /// Row shape for the customer insert type, combining customer, address, contact and payment
    /// columns in one flat row. Unlike TypeSpAdresseUpdate it has no xFlag_ companions, so no
    /// column here has a flag beside it.
    /// </summary>
    [Table("TYPE_spkundeInsert", Schema = "dbo")]
    public class TypeSpkundeInsert
    {
        [Column("kInternalId", TypeName = "int")]
        [Required]
        public int InternalId { get; set; }

        [Column("kInetKunde", TypeName = "int")]
        [Required]
        public int InetKundeId { get; set; }

        [Column("kKundenKategorie", TypeName = "int")]
        [Required]
        public int KundenKategorieId { get; set; }

        [Column("cKundenNr", TypeName = "varchar")]
        [Required]
        public string KundenNr { get; set; }

        [Column("cFirma", TypeName = "varchar")]
        [Required]
        public string Firma { get; set; }

        [Column("cAnrede", TypeName = "varchar")]
        [Required]
        public string Anrede { get; set; }

        [Column("cTitel", TypeName = "varchar")]
        [Required]
        public string Titel { get; set; }

        [Column("cVorname", TypeName = "varchar")]
        [Required]
        public string Vorname { get; set; }

        [Column("cName", TypeName = "varchar")]
        [Required]
        public string Name { get; set; }

        [Column("cStrasse", TypeName = "varchar")]
        [Required]
        public string Strasse { get; set; }

        [Column("cPLZ", TypeName = "varchar")]
        [Required]
        public string Plz { get; set; }

        [Column("cOrt", TypeName = "varchar")]
        [Required]
        public string Ort { get; set; }

        [Column("cLand", TypeName = "varchar")]
        [Required]
        public string Land { get; set; }

        [Column("cTel", TypeName = "varchar")]
        [Required]
        public string Tel { get; set; }

        [Column("cFax", TypeName = "varchar")]
        [Required]
        public string Fax { get; set; }

        [Column("cEMail", TypeName = "varchar")]
        [Required]
        public string EMail { get; set; }

        /// <summary>
        /// dErstellt uses the SQL datetime type, whose range starts far later than
        /// DateTime.MinValue; an Erstellt left at its C# default therefore lies outside what such a
        /// column can store.
        /// </summary>
        [Column("dErstellt", TypeName = "datetime")]
        [Required]
        public DateTime Erstellt { get; set; }

        [Column("cMobil", TypeName = "varchar")]
        [Required]
        public string Mobil { get; set; }

        /// <summary>
        /// fRabatt, fProvision and fSkonto are decimal on both sides, so a value such as 2.5 keeps
        /// its exact decimal digits instead of passing through floating point; TypeName gives no
        /// precision or scale for these columns.
        /// </summary>
        [Column("fRabatt", TypeName = "decimal")]
        [Required]
        public decimal Rabatt { get; set; }

        [Column("cUSTID", TypeName = "varchar")]
        [Required]
        public string Ustid { get; set; }

        /// <summary>
        /// cNewsletter, cSperre and cKassenKunde use the fixed-length char type, so a value shorter
        /// than the column's length is stored padded with trailing spaces and is read back with
        /// them.
        /// </summary>
        [Column("cNewsletter", TypeName = "char")]
        [Required]
        public string Newsletter { get; set; }

        [Column("cZusatz", TypeName = "varchar")]
        [Required]
        public string Zusatz { get; set; }

        [Column("cEbayName", TypeName = "varchar")]
        [Required]
        public string EbayName { get; set; }

        [Column("kBuyer", TypeName = "int")]
        [Required]
        public int BuyerId { get; set; }

        [Column("cAdressZusatz", TypeName = "varchar")]
        [Required]
        public string AdressZusatz { get; set; }

        /// <summary>
        /// cGeburtstag is held as varchar text rather than a date type, so neither the property nor
        /// the column type checks its format or range.
        /// </summary>
        [Column("cGeburtstag", TypeName = "varchar")]
        [Required]
        public string Geburtstag { get; set; }

        [Column("cWWW", TypeName = "varchar")]
        [Required]
        public string Www { get; set; }

        [Column("cSperre", TypeName = "char")]
        [Required]
        public string Sperre { get; set; }

        [Column("cPostID", TypeName = "varchar")]
        [Required]
        public string PostId { get; set; }

        [Column("kKundenGruppe", TypeName = "int")]
        [Required]
        public int KundenGruppeId { get; set; }

        [Column("nDrittland", TypeName = "tinyint")]
        [Required]
        public byte Drittland { get; set; }

        [Column("nZahlungsziel", TypeName = "int")]
        [Required]
        public int Zahlungsziel { get; set; }

        [Column("kSprache", TypeName = "int")]
        [Required]
        public int SpracheId { get; set; }

        [Column("cISO", TypeName = "varchar")]
        [Required]
        public string Iso { get; set; }

        [Column("cBundesland", TypeName = "varchar")]
        [Required]
        public string Bundesland { get; set; }

        [Column("cHerkunft", TypeName = "varchar")]
        [Required]
        public string Herkunft { get; set; }

        [Column("cKassenKunde", TypeName = "char")]
        [Required]
        public string KassenKunde { get; set; }

        [Column("cHRNr", TypeName = "varchar")]
        [Required]
        public string HrNr { get; set; }

        [Column("kZahlungsart", TypeName = "int")]
        [Required]
        public int ZahlungsartId { get; set; }

        [Column("nDebitorennr", TypeName = "int")]
        [Required]
        public int Debitorennr { get; set; }

        [Column("cSteuerNr", TypeName = "varchar")]
        [Required]
        public string SteuerNr { get; set; }

        /// <summary>
        /// nKreditlimit is an int, so it takes whole numbers only; a limit of 1500.50 converted
        /// with an int cast becomes 1500.
        /// </summary>
        [Column("nKreditlimit", TypeName = "int")]
        [Required]
        public int Kreditlimit { get; set; }

        [Column("kKundenDrucktext", TypeName = "int")]
        [Required]
        public int KundenDrucktextId { get; set; }

        [Column("nMahnstopp", TypeName = "tinyint")]
        [Required]
        public byte Mahnstopp { get; set; }

        [Column("nMahnrhythmus", TypeName = "int")]
        [Required]
        public int Mahnrhythmus { get; set; }

        /// <summary>
        /// kFirma is tinyint mapped to byte, unlike the other k-prefixed keys in this class, which
        /// are int; it therefore holds at most 255.
        /// </summary>
        [Column("kFirma", TypeName = "tinyint")]
        [Required]
        public byte FirmaId { get; set; }

        [Column("fProvision", TypeName = "decimal")]
        [Required]
        public decimal Provision { get; set; }

        [Column("nVertreter", TypeName = "tinyint")]
        [Required]
        public byte Vertreter { get; set; }

        [Column("fSkonto", TypeName = "decimal")]
        [Required]
        public decimal Skonto { get; set; }

        /// <summary>
        /// nSkontoInTagen is an int, while fSkonto is a decimal; the two are separate columns, and
        /// nothing in this class links one value to the other.
        /// </summary>
        [Column("nSkontoInTagen", TypeName = "int")]
        [Required]
        public int SkontoInTagen { get; set; }
    }
}
