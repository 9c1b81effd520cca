/*
 * Calls the stored procedure [dbo].[spBestellungAnlegen] from an Entity Framework DbContext and
 * returns its results through the return value and an out argument. Each C# argument becomes its
 * own typed SqlClient parameter. The SqlDbType, Size, Precision and Scale of that parameter decide
 * how the value is converted and where text is cut. All parameters go into one
 * Database.ExecuteSqlCommand call, whose EXEC text names them in the procedure's order. The two
 * Output parameters are read only after that call returns: one becomes the nullable key in
 * kBestellung, the other the integer result. If the EXEC throws, the exception leaves the method,
 * so neither result is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
  using System;
  using System.Data.Entity;
  using System.Data.Entity.Infrastructure;

  public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext {
    /// <summary>
    /// Creates an order through [dbo].[spBestellungAnlegen] and returns the procedure's RETURN
    /// value. The new order's key comes back through kBestellung. Every nullable argument left
    /// without a value, and every null string, is sent as SQL NULL rather than left out. Strings
    /// longer than their parameter's Size are cut to that length before they are sent.
    /// </summary>
    public int SpBestellungAnlegen(int? kRechnung, int? kBenutzer, int? kAdresse, int? kText, int? kKunde, string cBestellNr, string cType, string cAnmerkung, DateTime? dErstellt, byte? nZahlungsziel, int? kVersandArt, decimal? fVersandBruttoPreis, decimal? fRabatt, int? kInetBestellung, string cVersandInfo, DateTime? dVersandt, string cIdentCode, string cBeschreibung, string cInet, DateTime? dLieferdatum, int? kBestellHinweis, string cErloeskonto, string cWaehrung, decimal? fFaktor, int? kShop, int? kFirma, int? kLogistik, int? nPlatform, int? kSprache, decimal? fGutschein, DateTime? dGedruckt, DateTime? dMailVersandt, string cInetBestellnr, int? kZahlungsArt, int? kLieferAdresse, int? kRechnungsAdresse, byte? nIgl, byte? nUStFrei, string cStatus, DateTime? dVersandMail, DateTime? dZahlungsMail, string cUserName, string cVerwendungszweck, decimal? fSkonto, int? kColor, byte? nStorno, string cModulId, int? nZahlungsTyp, int? nHatUpload, decimal? fZusatzGewicht, byte? nKomplettAusgeliefert, DateTime? dBezahlt, int? kSplitBestellung, string cPuiZahlungsdaten, int? nPrio, string cVersandlandIso, string cUstId, byte? nPremium, int? kRueckhalteGrund, string cOutboundId, int? kFulfillmentLieferant, string cKundenauftragsnummer, bool? nIstReadOnly, string cAmazonServiceLevel, bool? nIstExterneRechnung, string cKampagne, string cKampagneParam, string cKampagneName, string cUserAgent, string cReferrer, int? nMaxLiefertage, out int? kBestellung) {
      // Both the ?? and the HasValue check below set DBNull.Value when there is no value. If a
      // change leaves a plain null in Value, SqlClient does not send the parameter at all. The
      // EXEC then fails, or falls back to a default, instead of passing NULL. Every parameter in
      // this method follows the same two-step pattern.
      var paramRechnung = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kRechnung",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kRechnung ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      // Worked case: kRechnung = 17 skips this block and 17 is sent as an Int. kRechnung = null
      // enters it, and the parameter keeps DBNull.Value, the same value the ?? already put there.
      if ((kRechnung.HasValue == false))
      {
        paramRechnung.Value = System.DBNull.Value;
      }
      // Precision 10 and Scale 0 describe an int's ten decimal digits with no fraction. The range
      // is still that of Int32, so any value the int? argument can hold, from -2147483648 to
      // 2147483647, is accepted.
      var paramBenutzer = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kBenutzer",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kBenutzer ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      // Zero counts as a value, not as a missing one. kBenutzer = 0 has HasValue true, so it skips
      // this block and reaches the procedure as 0, not as NULL.
      if ((kBenutzer.HasValue == false))
      {
        paramBenutzer.Value = System.DBNull.Value;
      }
      var paramAdresse = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kAdresse",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kAdresse ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kAdresse.HasValue == false))
      {
        paramAdresse.Value = System.DBNull.Value;
      }
      // New SqlParameter objects are built on every call. SqlClient does not let one parameter
      // object belong to two commands at once, so keeping these in shared fields would make a
      // second call fail.
      var paramText = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kText",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kText ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kText.HasValue == false))
      {
        paramText.Value = System.DBNull.Value;
      }
      var paramKunde = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kKunde",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kKunde ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kKunde.HasValue == false))
      {
        paramKunde.Value = System.DBNull.Value;
      }
      // Size 40 caps the order number. An input of 45 characters reaches the procedure as its
      // first 40 characters, with no error raised.
      var paramBestellNr = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cBestellNr",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cBestellNr,
        Size = 40,
      };
      // For strings, this test is the only step that turns null into DBNull.Value, because Value
      // above got the raw string with no ?? fallback. Without it, a null cBestellNr would leave a
      // plain null in Value.
      if ((cBestellNr == null))
      {
        paramBestellNr.Value = System.DBNull.Value;
      }
      // A Char parameter of Size 1 passes only the first character. "AB" is sent as "A", and an
      // empty string is sent as an empty value, not NULL.
      var paramType = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cType",
        SqlDbType = System.Data.SqlDbType.Char,
        Direction = System.Data.ParameterDirection.Input,
        Value = cType,
        Size = 1,
      };
      // Whitespace is a value too. A single space " " passes this test and is sent as a space.
      // Only a null reference becomes SQL NULL.
      if ((cType == null))
      {
        paramType.Value = System.DBNull.Value;
      }
      // Size 4500 bounds the remark text. Longer text is cut off.
      var paramAnmerkung = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cAnmerkung",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cAnmerkung,
        Size = 4500,
      };
      // Text of exactly 4500 characters is passed whole, and at 4501 characters the last one is
      // dropped. VarChar is non-Unicode, so characters the server's code page cannot hold can be
      // replaced during conversion.
      if ((cAnmerkung == null))
      {
        // DBNull.Value is set before the command runs. Size does not apply to a NULL value, so
        // nothing is cut in this case.
        paramAnmerkung.Value = System.DBNull.Value;
      }
      // SQL datetime has a narrower range than .NET DateTime and rounds to steps of about 3 ms.
      // DateTime.MinValue is rejected with an overflow error, so pass null for "no date" instead.
      var paramErstellt = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@dErstellt",
        SqlDbType = System.Data.SqlDbType.DateTime,
        Direction = System.Data.ParameterDirection.Input,
        Value = dErstellt ?? (object)DBNull.Value,
      };
      // The DateTime is sent as written, and its Kind (Local or Utc) does not shift it, so callers
      // must agree on one time base. Because of the datetime rounding, 10:15:30.002 is stored as
      // 10:15:30.003.
      if ((dErstellt.HasValue == false))
      {
        paramErstellt.Value = System.DBNull.Value;
      }
      // TinyInt only holds 0 to 255, which the byte? type already enforces.
      var paramZahlungsziel = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nZahlungsziel",
        SqlDbType = System.Data.SqlDbType.TinyInt,
        Direction = System.Data.ParameterDirection.Input,
        Value = nZahlungsziel ?? (object)DBNull.Value,
        Precision = 3,
        Scale = 0,
      };
      // The byte? type rules out 256 here. An unchecked (byte)300 in the caller already wraps to
      // 44, so an out-of-range number arrives with no error from this method.
      if ((nZahlungsziel.HasValue == false))
      {
        paramZahlungsziel.Value = System.DBNull.Value;
      }
      // Keys such as kVersandArt are passed on unchanged. Nothing in this method checks that the
      // number refers to an existing row or that it is positive.
      var paramVersandArt = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kVersandArt",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kVersandArt ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kVersandArt.HasValue == false))
      {
        paramVersandArt.Value = System.DBNull.Value;
      }
      // Decimal(28,14) leaves 14 digits before the decimal point and 14 after it. 12.345 is sent
      // unchanged. A value with more than 14 integer digits fails with an overflow, and digits
      // beyond the 14th decimal place do not reach the procedure. The other decimal parameters
      // have the same limits.
      var paramVersandBruttoPreis = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@fVersandBruttoPreis",
        SqlDbType = System.Data.SqlDbType.Decimal,
        Direction = System.Data.ParameterDirection.Input,
        Value = fVersandBruttoPreis ?? (object)DBNull.Value,
        Precision = 28,
        Scale = 14,
      };
      // Worked case: fVersandBruttoPreis = 4.95m skips this block and 4.95 is sent with Scale 14.
      // A null keeps DBNull.Value.
      if ((fVersandBruttoPreis.HasValue == false))
      {
        paramVersandBruttoPreis.Value = System.DBNull.Value;
      }
      // Negative decimals are not rejected here. The decimal carries its sign, so -2.5m reaches
      // the procedure as -2.5.
      var paramRabatt = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@fRabatt",
        SqlDbType = System.Data.SqlDbType.Decimal,
        Direction = System.Data.ParameterDirection.Input,
        Value = fRabatt ?? (object)DBNull.Value,
        Precision = 28,
        Scale = 14,
      };
      if ((fRabatt.HasValue == false))
      {
        paramRabatt.Value = System.DBNull.Value;
      }
      // kInetBestellung is separate from cInetBestellnr. One is sent as an Int, the other as text,
      // and this method never fills one from the other.
      var paramInetBestellung = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kInetBestellung",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kInetBestellung ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kInetBestellung.HasValue == false))
      {
        paramInetBestellung.Value = System.DBNull.Value;
      }
      // VarChar with Size 255 sends at most 255 characters. A 300-character value arrives as its
      // first 255.
      var paramVersandInfo = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cVersandInfo",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cVersandInfo,
        Size = 255,
      };
      // An empty string is not null. "" skips this block and reaches the procedure as an empty
      // value, which is different from NULL.
      if ((cVersandInfo == null))
      {
        paramVersandInfo.Value = System.DBNull.Value;
      }
      // A DateTime whose time part is midnight is still sent as a full datetime. Nothing here
      // strips a time of day or adds one.
      var paramVersandt = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@dVersandt",
        SqlDbType = System.Data.SqlDbType.DateTime,
        Direction = System.Data.ParameterDirection.Input,
        Value = dVersandt ?? (object)DBNull.Value,
      };
      // dVersandt = null stays NULL. A set value goes through the same datetime limits and
      // rounding as dErstellt.
      if ((dVersandt.HasValue == false))
      {
        paramVersandt.Value = System.DBNull.Value;
      }
      // Size 255 applies here as well. A 256-character cIdentCode loses its last character with no
      // warning.
      var paramIdentCode = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cIdentCode",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cIdentCode,
        Size = 255,
      };
      if ((cIdentCode == null))
      {
        paramIdentCode.Value = System.DBNull.Value;
      }
      // This is sent as Char(1) like cType, so only its first character reaches the procedure.
      var paramBeschreibung = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cBeschreibung",
        SqlDbType = System.Data.SqlDbType.Char,
        Direction = System.Data.ParameterDirection.Input,
        Value = cBeschreibung,
        Size = 1,
      };
      if ((cBeschreibung == null))
      {
        paramBeschreibung.Value = System.DBNull.Value;
      }
      // Char(1) as well, so only the first character is passed.
      var paramInet = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cInet",
        SqlDbType = System.Data.SqlDbType.Char,
        Direction = System.Data.ParameterDirection.Input,
        Value = cInet,
        Size = 1,
      };
      if ((cInet == null))
      {
        paramInet.Value = System.DBNull.Value;
      }
      // dLieferdatum is not compared with dErstellt or any other date. A delivery date earlier
      // than the creation date is passed on as it is.
      var paramLieferdatum = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@dLieferdatum",
        SqlDbType = System.Data.SqlDbType.DateTime,
        Direction = System.Data.ParameterDirection.Input,
        Value = dLieferdatum ?? (object)DBNull.Value,
      };
      if ((dLieferdatum.HasValue == false))
      {
        paramLieferdatum.Value = System.DBNull.Value;
      }
      var paramBestellHinweis = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kBestellHinweis",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kBestellHinweis ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kBestellHinweis.HasValue == false))
      {
        paramBestellHinweis.Value = System.DBNull.Value;
      }
      // Size 64 caps cErloeskonto. A 70-character value arrives as its first 64 characters.
      var paramErloeskonto = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cErloeskonto",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cErloeskonto,
        Size = 64,
      };
      if ((cErloeskonto == null))
      {
        paramErloeskonto.Value = System.DBNull.Value;
      }
      // Size 20 caps the currency value, and longer input is cut.
      var paramWaehrung = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cWaehrung",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cWaehrung,
        Size = 20,
      };
      // Only null becomes NULL. Any other text, such as "XYZ", is sent as given, because nothing
      // here checks it against a list of allowed values.
      if ((cWaehrung == null))
      {
        paramWaehrung.Value = System.DBNull.Value;
      }
      // fFaktor is sent as given. Nothing here derives it from cWaehrung or requires it to be
      // non-zero, so 0 reaches the procedure as 0.
      var paramFaktor = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@fFaktor",
        SqlDbType = System.Data.SqlDbType.Decimal,
        Direction = System.Data.ParameterDirection.Input,
        Value = fFaktor ?? (object)DBNull.Value,
        Precision = 28,
        Scale = 14,
      };
      if ((fFaktor.HasValue == false))
      {
        paramFaktor.Value = System.DBNull.Value;
      }
      // kShop, kFirma and kLogistik follow the same pattern. Each null becomes NULL, and each
      // number, 0 included, is sent as an Int.
      var paramShop = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kShop",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kShop ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kShop.HasValue == false))
      {
        paramShop.Value = System.DBNull.Value;
      }
      var paramFirma = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kFirma",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kFirma ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kFirma.HasValue == false))
      {
        paramFirma.Value = System.DBNull.Value;
      }
      var paramLogistik = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kLogistik",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kLogistik ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kLogistik.HasValue == false))
      {
        paramLogistik.Value = System.DBNull.Value;
      }
      // nPlatform is an Int, not a TinyInt like the byte? flags, so values above 255 and negative
      // values are accepted here.
      var paramPlatform = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nPlatform",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = nPlatform ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((nPlatform.HasValue == false))
      {
        paramPlatform.Value = System.DBNull.Value;
      }
      var paramSprache = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kSprache",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kSprache ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kSprache.HasValue == false))
      {
        paramSprache.Value = System.DBNull.Value;
      }
      // fGutschein uses the same Decimal(28,14) as the other amounts. 10m is sent as 10, and null
      // is sent as NULL.
      var paramGutschein = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@fGutschein",
        SqlDbType = System.Data.SqlDbType.Decimal,
        Direction = System.Data.ParameterDirection.Input,
        Value = fGutschein ?? (object)DBNull.Value,
        Precision = 28,
        Scale = 14,
      };
      if ((fGutschein.HasValue == false))
      {
        paramGutschein.Value = System.DBNull.Value;
      }
      // The date arguments dGedruckt, dMailVersandt, dVersandMail, dZahlungsMail and dBezahlt are
      // independent of each other. This method never sets one from another or from the current
      // time.
      var paramGedruckt = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@dGedruckt",
        SqlDbType = System.Data.SqlDbType.DateTime,
        Direction = System.Data.ParameterDirection.Input,
        Value = dGedruckt ?? (object)DBNull.Value,
      };
      if ((dGedruckt.HasValue == false))
      {
        paramGedruckt.Value = System.DBNull.Value;
      }
      var paramMailVersandt = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@dMailVersandt",
        SqlDbType = System.Data.SqlDbType.DateTime,
        Direction = System.Data.ParameterDirection.Input,
        Value = dMailVersandt ?? (object)DBNull.Value,
      };
      if ((dMailVersandt.HasValue == false))
      {
        paramMailVersandt.Value = System.DBNull.Value;
      }
      // Size 50 caps the order number. Longer values are cut without warning.
      var paramInetBestellnr = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cInetBestellnr",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cInetBestellnr,
        Size = 50,
      };
      // This Size of 50 differs from the 40 used for cBestellNr, so the two number strings are cut
      // at different lengths. A 45-character value survives here but not there.
      if ((cInetBestellnr == null))
      {
        paramInetBestellnr.Value = System.DBNull.Value;
      }
      var paramZahlungsArt = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kZahlungsArt",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kZahlungsArt ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kZahlungsArt.HasValue == false))
      {
        paramZahlungsArt.Value = System.DBNull.Value;
      }
      // kLieferAdresse and kRechnungsAdresse are passed separately from kAdresse. When one of them
      // is null, nothing here copies another key into it.
      var paramLieferAdresse = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kLieferAdresse",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kLieferAdresse ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kLieferAdresse.HasValue == false))
      {
        paramLieferAdresse.Value = System.DBNull.Value;
      }
      var paramRechnungsAdresse = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kRechnungsAdresse",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kRechnungsAdresse ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kRechnungsAdresse.HasValue == false))
      {
        paramRechnungsAdresse.Value = System.DBNull.Value;
      }
      // The ParameterName spells the name as in the EXEC string ("@nIGL"), not as the argument. It
      // must keep matching the placeholder text.
      var paramIGL = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nIGL",
        SqlDbType = System.Data.SqlDbType.TinyInt,
        Direction = System.Data.ParameterDirection.Input,
        Value = nIgl ?? (object)DBNull.Value,
        Precision = 3,
        Scale = 0,
      };
      // Worked case: nIgl = 1 skips this block and 1 is sent as a TinyInt under the name @nIGL.
      // nIgl = null sends NULL under that name.
      if ((nIgl.HasValue == false))
      {
        paramIGL.Value = System.DBNull.Value;
      }
      var paramUStFrei = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nUStFrei",
        SqlDbType = System.Data.SqlDbType.TinyInt,
        Direction = System.Data.ParameterDirection.Input,
        Value = nUStFrei ?? (object)DBNull.Value,
        Precision = 3,
        Scale = 0,
      };
      if ((nUStFrei.HasValue == false))
      {
        paramUStFrei.Value = System.DBNull.Value;
      }
      // cStatus is free text of up to 255 characters. This method does not limit it to any fixed
      // set of values.
      var paramStatus = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cStatus",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cStatus,
        Size = 255,
      };
      if ((cStatus == null))
      {
        paramStatus.Value = System.DBNull.Value;
      }
      var paramVersandMail = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@dVersandMail",
        SqlDbType = System.Data.SqlDbType.DateTime,
        Direction = System.Data.ParameterDirection.Input,
        Value = dVersandMail ?? (object)DBNull.Value,
      };
      if ((dVersandMail.HasValue == false))
      {
        paramVersandMail.Value = System.DBNull.Value;
      }
      var paramZahlungsMail = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@dZahlungsMail",
        SqlDbType = System.Data.SqlDbType.DateTime,
        Direction = System.Data.ParameterDirection.Input,
        Value = dZahlungsMail ?? (object)DBNull.Value,
      };
      if ((dZahlungsMail.HasValue == false))
      {
        paramZahlungsMail.Value = System.DBNull.Value;
      }
      // cUserName is cut at 255 characters like the other free-text fields. It is not trimmed, so
      // leading and trailing spaces reach the procedure.
      var paramUserName = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cUserName",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cUserName,
        Size = 255,
      };
      if ((cUserName == null))
      {
        paramUserName.Value = System.DBNull.Value;
      }
      // cVerwendungszweck is also capped at 255. Longer text loses its end, and no exception is
      // raised here.
      var paramVerwendungszweck = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cVerwendungszweck",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cVerwendungszweck,
        Size = 255,
      };
      if ((cVerwendungszweck == null))
      {
        paramVerwendungszweck.Value = System.DBNull.Value;
      }
      // fSkonto is sent as a Decimal like the amounts above. Its range is not checked, so a
      // negative value or one above 100 is passed on unchanged.
      var paramSkonto = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@fSkonto",
        SqlDbType = System.Data.SqlDbType.Decimal,
        Direction = System.Data.ParameterDirection.Input,
        Value = fSkonto ?? (object)DBNull.Value,
        Precision = 28,
        Scale = 14,
      };
      if ((fSkonto.HasValue == false))
      {
        paramSkonto.Value = System.DBNull.Value;
      }
      var paramColor = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kColor",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kColor ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kColor.HasValue == false))
      {
        paramColor.Value = System.DBNull.Value;
      }
      // nStorno uses TinyInt, so any byte from 0 to 255 is passed. The method does not narrow it
      // to 0 and 1.
      var paramStorno = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nStorno",
        SqlDbType = System.Data.SqlDbType.TinyInt,
        Direction = System.Data.ParameterDirection.Input,
        Value = nStorno ?? (object)DBNull.Value,
        Precision = 3,
        Scale = 0,
      };
      if ((nStorno.HasValue == false))
      {
        paramStorno.Value = System.DBNull.Value;
      }
      // "@cModulID" follows the placeholder spelling in the EXEC string, not the argument name
      // cModulId. Keep the two in step.
      var paramModulId = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cModulID",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cModulId,
        Size = 255,
      };
      // cModulId = "" is not null, so an empty string is sent as an empty value rather than NULL.
      if ((cModulId == null))
      {
        paramModulId.Value = System.DBNull.Value;
      }
      // nZahlungsTyp and nHatUpload are Int parameters, so, unlike the TinyInt flags, they accept
      // negative numbers.
      var paramZahlungsTyp = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nZahlungsTyp",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = nZahlungsTyp ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((nZahlungsTyp.HasValue == false))
      {
        paramZahlungsTyp.Value = System.DBNull.Value;
      }
      var paramHatUpload = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nHatUpload",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = nHatUpload ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      // nHatUpload = 0 is a value. It skips this block and is sent as 0, which is different from a
      // null that becomes NULL.
      if ((nHatUpload.HasValue == false))
      {
        paramHatUpload.Value = System.DBNull.Value;
      }
      // fZusatzGewicht follows the Decimal(28,14) rules. 0.250m and 0.25m give the same number at
      // the procedure, because trailing zeros do not change the value.
      var paramZusatzGewicht = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@fZusatzGewicht",
        SqlDbType = System.Data.SqlDbType.Decimal,
        Direction = System.Data.ParameterDirection.Input,
        Value = fZusatzGewicht ?? (object)DBNull.Value,
        Precision = 28,
        Scale = 14,
      };
      if ((fZusatzGewicht.HasValue == false))
      {
        paramZusatzGewicht.Value = System.DBNull.Value;
      }
      var paramKomplettAusgeliefert = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nKomplettAusgeliefert",
        SqlDbType = System.Data.SqlDbType.TinyInt,
        Direction = System.Data.ParameterDirection.Input,
        Value = nKomplettAusgeliefert ?? (object)DBNull.Value,
        Precision = 3,
        Scale = 0,
      };
      if ((nKomplettAusgeliefert.HasValue == false))
      {
        paramKomplettAusgeliefert.Value = System.DBNull.Value;
      }
      var paramBezahlt = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@dBezahlt",
        SqlDbType = System.Data.SqlDbType.DateTime,
        Direction = System.Data.ParameterDirection.Input,
        Value = dBezahlt ?? (object)DBNull.Value,
      };
      if ((dBezahlt.HasValue == false))
      {
        paramBezahlt.Value = System.DBNull.Value;
      }
      // kSplitBestellung is input only. The key of the newly created row comes back only through
      // @kBestellung, never through this parameter.
      var paramSplitBestellung = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kSplitBestellung",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kSplitBestellung ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kSplitBestellung.HasValue == false))
      {
        paramSplitBestellung.Value = System.DBNull.Value;
      }
      // No Size is set, so SqlClient derives the length from each value. The value is not cut, and
      // the declared length changes from call to call.
      var paramPUIZahlungsdaten = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cPUIZahlungsdaten",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cPuiZahlungsdaten,
      };
      // "@cPUIZahlungsdaten" keeps the spelling of the EXEC placeholder, not that of the argument
      // cPuiZahlungsdaten. A null value still becomes NULL here, even though no Size is set.
      if ((cPuiZahlungsdaten == null))
      {
        paramPUIZahlungsdaten.Value = System.DBNull.Value;
      }
      // nPrio has no range check here. Any Int32, whether negative, zero or large, is sent as
      // given.
      var paramPrio = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nPrio",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = nPrio ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((nPrio.HasValue == false))
      {
        paramPrio.Value = System.DBNull.Value;
      }
      // Size 5 caps the country code. A longer value is cut to five characters, not rejected.
      var paramVersandlandISO = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cVersandlandISO",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cVersandlandIso,
        Size = 5,
      };
      // "@cVersandlandISO" follows the casing of the placeholder in the EXEC string, not the
      // casing of the argument cVersandlandIso. Renaming only one of them breaks the match.
      if ((cVersandlandIso == null))
      {
        paramVersandlandISO.Value = System.DBNull.Value;
      }
      // Size 25 caps this identifier, and longer input is cut.
      var paramUstId = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cUstId",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cUstId,
        Size = 25,
      };
      if ((cUstId == null))
      {
        paramUstId.Value = System.DBNull.Value;
      }
      var paramPremium = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nPremium",
        SqlDbType = System.Data.SqlDbType.TinyInt,
        Direction = System.Data.ParameterDirection.Input,
        Value = nPremium ?? (object)DBNull.Value,
        Precision = 3,
        Scale = 0,
      };
      if ((nPremium.HasValue == false))
      {
        paramPremium.Value = System.DBNull.Value;
      }
      var paramRueckhalteGrund = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kRueckhalteGrund",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kRueckhalteGrund ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kRueckhalteGrund.HasValue == false))
      {
        paramRueckhalteGrund.Value = System.DBNull.Value;
      }
      // cOutboundId is not checked for uniqueness here. Two calls with the same text both pass it
      // on.
      var paramOutboundId = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cOutboundId",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cOutboundId,
        Size = 255,
      };
      if ((cOutboundId == null))
      {
        paramOutboundId.Value = System.DBNull.Value;
      }
      var paramFulfillmentLieferant = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kFulfillmentLieferant",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = kFulfillmentLieferant ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((kFulfillmentLieferant.HasValue == false))
      {
        paramFulfillmentLieferant.Value = System.DBNull.Value;
      }
      var paramKundenauftragsnummer = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cKundenauftragsnummer",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cKundenauftragsnummer,
        Size = 255,
      };
      // A null cKundenauftragsnummer becomes NULL, and "" is sent as empty text. Values longer
      // than 255 characters are cut.
      if ((cKundenauftragsnummer == null))
      {
        paramKundenauftragsnummer.Value = System.DBNull.Value;
      }
      // A Bit parameter takes the bool? directly. Null is sent as SQL NULL, not as false.
      var paramIstReadOnly = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nIstReadOnly",
        SqlDbType = System.Data.SqlDbType.Bit,
        Direction = System.Data.ParameterDirection.Input,
        Value = nIstReadOnly ?? (object)DBNull.Value,
      };
      // Worked case: nIstReadOnly = false skips this block and is sent as bit 0, and true is sent
      // as bit 1.
      if ((nIstReadOnly.HasValue == false))
      {
        paramIstReadOnly.Value = System.DBNull.Value;
      }
      // Size 100 cuts this text after its 100th character. A null still becomes NULL.
      var paramAmazonServiceLevel = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cAmazonServiceLevel",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cAmazonServiceLevel,
        Size = 100,
      };
      if ((cAmazonServiceLevel == null))
      {
        paramAmazonServiceLevel.Value = System.DBNull.Value;
      }
      // Like nIstReadOnly, a missing value stays NULL rather than becoming false.
      var paramIstExterneRechnung = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nIstExterneRechnung",
        SqlDbType = System.Data.SqlDbType.Bit,
        Direction = System.Data.ParameterDirection.Input,
        Value = nIstExterneRechnung ?? (object)DBNull.Value,
      };
      if ((nIstExterneRechnung.HasValue == false))
      {
        paramIstExterneRechnung.Value = System.DBNull.Value;
      }
      // cKampagne, cKampagneParam and cKampagneName are separate parameters, each capped at 255
      // characters. Filling one leaves the others as they were passed.
      var paramKampagne = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cKampagne",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cKampagne,
        Size = 255,
      };
      if ((cKampagne == null))
      {
        paramKampagne.Value = System.DBNull.Value;
      }
      var paramKampagneParam = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cKampagneParam",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cKampagneParam,
        Size = 255,
      };
      if ((cKampagneParam == null))
      {
        paramKampagneParam.Value = System.DBNull.Value;
      }
      var paramKampagneName = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cKampagneName",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cKampagneName,
        Size = 255,
      };
      if ((cKampagneName == null))
      {
        paramKampagneName.Value = System.DBNull.Value;
      }
      // Size 512 is larger than the 255 used for the other free-text fields. Longer user-agent
      // strings are cut at 512 characters.
      var paramUserAgent = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cUserAgent",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cUserAgent,
        Size = 512,
      };
      // A 600-character value is cut to its first 512. Null still becomes NULL, and "" is sent as
      // an empty string.
      if ((cUserAgent == null))
      {
        paramUserAgent.Value = System.DBNull.Value;
      }
      // cReferrer stays at Size 255. A referrer longer than 255 characters loses its tail, even
      // though the user-agent value beside it can keep up to 512.
      var paramReferrer = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@cReferrer",
        SqlDbType = System.Data.SqlDbType.VarChar,
        Direction = System.Data.ParameterDirection.Input,
        Value = cReferrer,
        Size = 255,
      };
      if ((cReferrer == null))
      {
        paramReferrer.Value = System.DBNull.Value;
      }
      // nMaxLiefertage is an Int, so 0 and negative numbers reach the procedure unchanged.
      var paramMaxLiefertage = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@nMaxLiefertage",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Input,
        Value = nMaxLiefertage ?? (object)DBNull.Value,
        Precision = 10,
        Scale = 0,
      };
      if ((nMaxLiefertage.HasValue == false))
      {
        // This is the last input parameter. Apart from @procResult, the @kBestellung parameter
        // below is the only one with Direction Output.
        paramMaxLiefertage.Value = System.DBNull.Value;
      }
      // Direction must stay Output and no Value is set. The procedure supplies the key, and it is
      // read back once the command has run.
      var paramkBestellung = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@kBestellung",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Output,
        Precision = 10,
        Scale = 0,
      };
      // Receives the value from "EXEC @procResult = ...". It must be Output, otherwise the RETURN
      // value is not copied back.
      var paramprocResult = new System.Data.SqlClient.SqlParameter {
        ParameterName = "@procResult",
        SqlDbType = System.Data.SqlDbType.Int,
        Direction = System.Data.ParameterDirection.Output,
      };
      // The procedure binds these arguments by position, not by name, so the order of the
      // placeholders in this string must follow the procedure's parameter list exactly. Swapping
      // two placeholders of the same type would store values in the wrong columns without any
      // error. The order of the SqlParameter objects after the string does not matter, because
      // each is matched to its placeholder by ParameterName. Every placeholder must have a
      // parameter with the same name. "EXEC @procResult = ..." captures the procedure's RETURN
      // value, and "OUTPUT" is what lets the procedure write @kBestellung back.
      this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBestellungAnlegen] @kRechnung, @kBenutzer, @kAdresse, @kText, @k" +
              "Kunde, @cBestellNr, @cType, @cAnmerkung, @dErstellt, @nZahlungsziel, @kVersandArt" +
              ", @fVersandBruttoPreis, @fRabatt, @kInetBestellung, @cVersandInfo, @dVersandt, @c" +
              "IdentCode, @cBeschreibung, @cInet, @dLieferdatum, @kBestellHinweis, @cErloeskonto" +
              ", @cWaehrung, @fFaktor, @kShop, @kFirma, @kLogistik, @nPlatform, @kSprache, @fGut" +
              "schein, @dGedruckt, @dMailVersandt, @cInetBestellnr, @kZahlungsArt, @kLieferAdres" +
              "se, @kRechnungsAdresse, @nIGL, @nUStFrei, @cStatus, @dVersandMail, @dZahlungsMail" +
              ", @cUserName, @cVerwendungszweck, @fSkonto, @kColor, @nStorno, @cModulID, @nZahlu" +
              "ngsTyp, @nHatUpload, @fZusatzGewicht, @nKomplettAusgeliefert, @dBezahlt, @kSplitB" +
              "estellung, @cPUIZahlungsdaten, @nPrio, @cVersandlandISO, @cUstId, @nPremium, @kRu" +
              "eckhalteGrund, @cOutboundId, @kFulfillmentLieferant, @cKundenauftragsnummer, @nI" +
              "stReadOnly, @cAmazonServiceLevel, @nIstExterneRechnung, @cKampagne, @cKampagnePa" +
              "ram, @cKampagneName, @cUserAgent, @cReferrer, @nMaxLiefertage, @kBestellung OUTPU" +
              "T", paramRechnung, paramBenutzer, paramAdresse, paramText, paramKunde, paramBestellNr, paramType, paramAnmerkung, paramErstellt, paramZahlungsziel, paramVersandArt, paramVersandBruttoPreis, paramRabatt, paramInetBestellung, paramVersandInfo, paramVersandt, paramIdentCode, paramBeschreibung, paramInet, paramLieferdatum, paramBestellHinweis, paramErloeskonto, paramWaehrung, paramFaktor, paramShop, paramFirma, paramLogistik, paramPlatform, paramSprache, paramGutschein, paramGedruckt, paramMailVersandt, paramInetBestellnr, paramZahlungsArt, paramLieferAdresse, paramRechnungsAdresse, paramIGL, paramUStFrei, paramStatus, paramVersandMail, paramZahlungsMail, paramUserName, paramVerwendungszweck, paramSkonto, paramColor, paramStorno, paramModulId, paramZahlungsTyp, paramHatUpload, paramZusatzGewicht, paramKomplettAusgeliefert, paramBezahlt, paramSplitBestellung, paramPUIZahlungsdaten, paramPrio, paramVersandlandISO, paramUstId, paramPremium, paramRueckhalteGrund, paramOutboundId, paramFulfillmentLieferant, paramKundenauftragsnummer, paramIstReadOnly, paramAmazonServiceLevel, paramIstExterneRechnung, paramKampagne, paramKampagneParam, paramKampagneName, paramUserAgent, paramReferrer, paramMaxLiefertage, paramkBestellung, paramprocResult);
      // Output values can only be read after ExecuteSqlCommand has run. The cast in the else
      // branch needs Value to hold an int, so a key the procedure left empty must be caught here
      // and passed on as null.
      if (IsSqlParameterNull(paramkBestellung))
      {
        // default(int?) is null. Whenever IsSqlParameterNull returns true, the caller sees
        // kBestellung.HasValue as false, so the caller must test HasValue before using the key.
        kBestellung = default(System.Nullable<int>);
      }
      else
      {
        // Unboxing only works because the parameter was declared as SqlDbType.Int, so the value
        // read back holds an int.
        kBestellung = ((int)(paramkBestellung.Value));
      }
      // This is the procedure's RETURN value, not a row count. The caller must interpret it,
      // because a non-zero code does not raise an exception here.
      return ((int)(paramprocResult.Value));
    }
  }
}
