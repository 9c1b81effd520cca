/*
 * Sends one order change to the SQL Server stored procedure dbo.spBestellungAendern through Entity
 * Framework's raw SQL command path and returns the procedure's integer return code. The method
 * turns each of its nullable arguments into a typed input SqlParameter. A missing value becomes
 * DBNull, so the procedure receives SQL NULL. One output parameter captures the procedure's RETURN
 * value. All parameters go into a single Database.ExecuteSqlCommand call, and the result is read
 * from the output parameter only after that call has finished. Nothing is kept between calls,
 * because every invocation builds its own parameter objects.
 */
using System;
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    /// <summary>
    /// Kapselt die Storage-Informationen für die jtl-Wawi-Datenbank inkl. Zugriff via Linq
    /// </summary>
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        #region Publics


		/// <summary>
		/// Each argument feeds exactly one procedure parameter of nearly the same name, so callers
		/// pass the order's values field by field. Passing null for any argument sends SQL NULL;
		/// what NULL means for the stored order is decided inside the procedure, not here. There is
		/// no try/catch, so errors raised by SqlClient or by the procedure reach the caller. The
		/// int returned is the procedure's RETURN code, not a row count.
		/// </summary>
		public int SpBestellungAendern(String xBestellung, Int32? kBestellung, Int32? kRechnung, Int32? kBenutzer, Int32? kAdresse, Int32? kText, Int32? kKunde, String cBestellNr, String cType, String cAnmerkung, DateTime? dErstellt, Byte? nZahlungsziel, Int32? kVersandArt, Decimal? fVersandBruttoPreis, Decimal? fRabatt, Int32? kInetBestellung, String cVersandInfo, DateTime? dVersandt, String cIdentCode, String cBeschreibung, String cInet, DateTime? dLieferdatum, Int32? kBestellHinweis, String cErloeskonto, String cWaehrung, Decimal? fFaktor, Int32? kShop, Int32? kFirma, Int32? kLogistik, Int32? nPlatform, Int32? kSprache, Decimal? fGutschein, DateTime? dGedruckt, DateTime? dMailVersandt, String cInetBestellnr, Int32? kZahlungsArt, Int32? kLieferAdresse, Int32? kRechnungsAdresse, Byte? nIgl, Byte? nUStFrei, String cStatus, DateTime? dVersandMail, DateTime? dZahlungsMail, String cUserName, String cVerwendungszweck, Decimal? fSkonto, Int32? kColor, Byte? nStorno, String cModulId, Int32? nZahlungsTyp, Int32? nHatUpload, Decimal? fZusatzGewicht, Byte? nKomplettAusgeliefert, DateTime? dBezahlt, Int32? kSplitBestellung, String cPuiZahlungsdaten, Int32? nPrio, String cVersandlandIso, String cUstId, Byte? nPremium, Int32? kRueckhalteGrund, String cOutboundId, Int32? kFulfillmentLieferant, String cKundenauftragsnummer, String cAmazonServiceLevel, Boolean? nIstReadOnly, Boolean? nIstExterneRechnung, String cKampagne, String cKampagneParam, String cKampagneName, String cUserAgent, String cReferrer, Int32? nMaxLiefertage)
		{
            // The string is sent as SQL xml, so the server parses it when the command runs. Text
            // that is not well-formed XML therefore fails at execution time, not while the
            // parameter is being built.
            System.Data.SqlClient.SqlParameter xBestellungParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@xBestellung",
			    SqlDbType = System.Data.SqlDbType.Xml,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = xBestellung
			};
			// Reference-type arguments are assigned to Value directly, so a null string would
			// leave Value null. SqlClient treats a parameter whose Value is null as not supplied,
			// and the EXEC then fails. Replacing null with DBNull makes the procedure receive SQL
			// NULL instead.
			if (xBestellungParam.Value == null)
			{
			    // DBNull.Value is the ADO.NET marker for SQL NULL, and the same substitution is
			    // repeated for every string argument below.
			    xBestellungParam.Value = System.DBNull.Value;   
            }
            
            // Integer keys use int? arguments. The ?? fallback already turns a missing value into
            // DBNull at construction. Precision 10 matches the ten digits of the largest Int32,
            // 2147483647, and Scale 0 reflects that there is no fractional part.
            System.Data.SqlClient.SqlParameter kBestellungParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kBestellung",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kBestellung ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			// The HasValue check assigns the same DBNull that the ?? fallback set above. Either
			// path on its own sends SQL NULL for a missing key, and keeping them consistent
			// matters if one of them is changed.
			if (!kBestellung.HasValue)
			{
			    // This runs only when kBestellung is null. An order key of 0 is a real value and
			    // is sent as 0, not as NULL.
			    kBestellungParam.Value = System.DBNull.Value;   
            }
            
            // Built the same way as the order key: a present value is sent as int, and an absent
            // one becomes SQL NULL.
            System.Data.SqlClient.SqlParameter kRechnungParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kRechnung",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kRechnung ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kRechnung.HasValue)
			{
			    kRechnungParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kBenutzerParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kBenutzer",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kBenutzer ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kBenutzer.HasValue)
			{
			    kBenutzerParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kAdresseParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kAdresse",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kAdresse ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kAdresse.HasValue)
			{
			    kAdresseParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kTextParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kText",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kText ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kText.HasValue)
			{
			    kTextParam.Value = System.DBNull.Value;   
            }
            
            // The customer key follows the same int?/DBNull pattern. A value of 0 is passed
            // through unchanged, because only a missing value maps to NULL.
            System.Data.SqlClient.SqlParameter kKundeParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kKunde",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kKunde ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kKunde.HasValue)
			{
			    kKundeParam.Value = System.DBNull.Value;   
            }
            
            // For variable-length types, SqlClient sends at most Size characters. A 45-character
            // order number would reach the procedure as its first 40 characters, with no
            // exception. VarChar sends non-Unicode text rather than nvarchar.
            System.Data.SqlClient.SqlParameter cBestellNrParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cBestellNr",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cBestellNr,
			    Size = 40
			};
			// A null order number becomes SQL NULL. An empty string is not null, so it is sent as
			// a string.
			if (cBestellNrParam.Value == null)
			{
			    cBestellNrParam.Value = System.DBNull.Value;   
            }
            
            // Char with Size 1 sends a single character. A longer string such as "AB" would arrive
            // as "A", because SqlClient cuts the value to Size.
            System.Data.SqlClient.SqlParameter cTypeParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cType",
			    SqlDbType = System.Data.SqlDbType.Char,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cType,
			    Size = 1
			};
			if (cTypeParam.Value == null)
			{
			    cTypeParam.Value = System.DBNull.Value;   
            }
            
            // The note allows up to 4500 characters. A 5000-character note would be cut to its
            // first 4500 before it is sent.
            System.Data.SqlClient.SqlParameter cAnmerkungParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cAnmerkung",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cAnmerkung,
			    Size = 4500
			};
			if (cAnmerkungParam.Value == null)
			{
			    cAnmerkungParam.Value = System.DBNull.Value;   
            }
            
            // SqlDbType.DateTime maps to SQL Server's datetime type. That type has a narrower
            // range than .NET DateTime and about 1/300-second resolution, so times are rounded on
            // the server side and values outside its range fail when the command runs.
            System.Data.SqlClient.SqlParameter dErstelltParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@dErstellt",
			    SqlDbType = System.Data.SqlDbType.DateTime,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = dErstellt ?? (object)System.DBNull.Value
			};
			// A null creation time is sent as SQL NULL, and the same holds for every DateTime?
			// argument below.
			if (!dErstellt.HasValue)
			{
			    dErstelltParam.Value = System.DBNull.Value;   
            }
            
            // TinyInt carries the byte argument, so the range is 0 to 255; Precision 3 matches the
            // three digits of 255. Because the C# type is already Byte?, no out-of-range value can
            // reach this parameter.
            System.Data.SqlClient.SqlParameter nZahlungszielParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nZahlungsziel",
			    SqlDbType = System.Data.SqlDbType.TinyInt,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nZahlungsziel ?? (object)System.DBNull.Value,
			    Precision = 3,
			    Scale = 0
			};
			if (!nZahlungsziel.HasValue)
			{
			    nZahlungszielParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kVersandArtParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kVersandArt",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kVersandArt ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kVersandArt.HasValue)
			{
			    kVersandArtParam.Value = System.DBNull.Value;   
            }
            
            // Decimal(28,14) leaves 14 digits before and 14 after the decimal point. A shipping
            // price of 19.99 is sent as 19.99000000000000, and a value whose integer part needs
            // more than 14 digits does not fit this declaration.
            System.Data.SqlClient.SqlParameter fVersandBruttoPreisParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@fVersandBruttoPreis",
			    SqlDbType = System.Data.SqlDbType.Decimal,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = fVersandBruttoPreis ?? (object)System.DBNull.Value,
			    Precision = 28,
			    Scale = 14
			};
			if (!fVersandBruttoPreis.HasValue)
			{
			    fVersandBruttoPreisParam.Value = System.DBNull.Value;   
            }
            
            // The discount uses the same decimal(28,14) shape as the shipping price, so the same
            // digit limits apply.
            System.Data.SqlClient.SqlParameter fRabattParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@fRabatt",
			    SqlDbType = System.Data.SqlDbType.Decimal,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = fRabatt ?? (object)System.DBNull.Value,
			    Precision = 28,
			    Scale = 14
			};
			if (!fRabatt.HasValue)
			{
			    fRabattParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kInetBestellungParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kInetBestellung",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kInetBestellung ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kInetBestellung.HasValue)
			{
			    kInetBestellungParam.Value = System.DBNull.Value;   
            }
            
            // Shipping info is capped at 255 characters. Anything longer is truncated by SqlClient
            // before transmission.
            System.Data.SqlClient.SqlParameter cVersandInfoParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cVersandInfo",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cVersandInfo,
			    Size = 255
			};
			if (cVersandInfoParam.Value == null)
			{
			    cVersandInfoParam.Value = System.DBNull.Value;   
            }
            
            // The shipping date is handled like the other DateTime? arguments: a present value is
            // rounded to datetime resolution, and a missing one becomes NULL.
            System.Data.SqlClient.SqlParameter dVersandtParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@dVersandt",
			    SqlDbType = System.Data.SqlDbType.DateTime,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = dVersandt ?? (object)System.DBNull.Value
			};
			if (!dVersandt.HasValue)
			{
			    dVersandtParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter cIdentCodeParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cIdentCode",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cIdentCode,
			    Size = 255
			};
			if (cIdentCodeParam.Value == null)
			{
			    cIdentCodeParam.Value = System.DBNull.Value;   
            }
            
            // This description field is sent as a single character, just like cType. Longer text
            // passed here loses everything after the first character.
            System.Data.SqlClient.SqlParameter cBeschreibungParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cBeschreibung",
			    SqlDbType = System.Data.SqlDbType.Char,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cBeschreibung,
			    Size = 1
			};
			if (cBeschreibungParam.Value == null)
			{
			    cBeschreibungParam.Value = System.DBNull.Value;   
            }
            
            // Also a one-character Char parameter, so only the first character of cInet is sent.
            System.Data.SqlClient.SqlParameter cInetParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cInet",
			    SqlDbType = System.Data.SqlDbType.Char,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cInet,
			    Size = 1
			};
			if (cInetParam.Value == null)
			{
			    cInetParam.Value = System.DBNull.Value;   
            }
            
            // A missing delivery date is sent as SQL NULL rather than as any default date.
            System.Data.SqlClient.SqlParameter dLieferdatumParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@dLieferdatum",
			    SqlDbType = System.Data.SqlDbType.DateTime,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = dLieferdatum ?? (object)System.DBNull.Value
			};
			if (!dLieferdatum.HasValue)
			{
			    dLieferdatumParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kBestellHinweisParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kBestellHinweis",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kBestellHinweis ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kBestellHinweis.HasValue)
			{
			    kBestellHinweisParam.Value = System.DBNull.Value;   
            }
            
            // The revenue account string is limited to 64 characters on the wire.
            System.Data.SqlClient.SqlParameter cErloeskontoParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cErloeskonto",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cErloeskonto,
			    Size = 64
			};
			if (cErloeskontoParam.Value == null)
			{
			    cErloeskontoParam.Value = System.DBNull.Value;   
            }
            
            // The currency string is limited to 20 characters. Longer values are cut to their
            // first 20 before they are sent.
            System.Data.SqlClient.SqlParameter cWaehrungParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cWaehrung",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cWaehrung,
			    Size = 20
			};
			if (cWaehrungParam.Value == null)
			{
			    cWaehrungParam.Value = System.DBNull.Value;   
            }
            
            // The factor goes over as decimal(28,14), so fractional digits beyond the 14th place
            // are not kept.
            System.Data.SqlClient.SqlParameter fFaktorParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@fFaktor",
			    SqlDbType = System.Data.SqlDbType.Decimal,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = fFaktor ?? (object)System.DBNull.Value,
			    Precision = 28,
			    Scale = 14
			};
			if (!fFaktor.HasValue)
			{
			    fFaktorParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kShopParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kShop",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kShop ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kShop.HasValue)
			{
			    kShopParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kFirmaParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kFirma",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kFirma ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kFirma.HasValue)
			{
			    kFirmaParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kLogistikParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kLogistik",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kLogistik ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kLogistik.HasValue)
			{
			    kLogistikParam.Value = System.DBNull.Value;   
            }
            
            // The argument is declared Int32? and sent as SQL int with the same null handling as
            // the keys.
            System.Data.SqlClient.SqlParameter nPlatformParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nPlatform",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nPlatform ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!nPlatform.HasValue)
			{
			    nPlatformParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kSpracheParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kSprache",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kSprache ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kSprache.HasValue)
			{
			    kSpracheParam.Value = System.DBNull.Value;   
            }
            
            // The voucher amount shares the decimal(28,14) declaration used by all the monetary
            // and factor values in this method.
            System.Data.SqlClient.SqlParameter fGutscheinParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@fGutschein",
			    SqlDbType = System.Data.SqlDbType.Decimal,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = fGutschein ?? (object)System.DBNull.Value,
			    Precision = 28,
			    Scale = 14
			};
			if (!fGutschein.HasValue)
			{
			    fGutscheinParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter dGedrucktParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@dGedruckt",
			    SqlDbType = System.Data.SqlDbType.DateTime,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = dGedruckt ?? (object)System.DBNull.Value
			};
			if (!dGedruckt.HasValue)
			{
			    dGedrucktParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter dMailVersandtParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@dMailVersandt",
			    SqlDbType = System.Data.SqlDbType.DateTime,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = dMailVersandt ?? (object)System.DBNull.Value
			};
			if (!dMailVersandt.HasValue)
			{
			    dMailVersandtParam.Value = System.DBNull.Value;   
            }
            
            // The external order number allows 50 characters, which is more than the 40 allowed
            // for cBestellNr above.
            System.Data.SqlClient.SqlParameter cInetBestellnrParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cInetBestellnr",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cInetBestellnr,
			    Size = 50
			};
			if (cInetBestellnrParam.Value == null)
			{
			    cInetBestellnrParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kZahlungsArtParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kZahlungsArt",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kZahlungsArt ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kZahlungsArt.HasValue)
			{
			    kZahlungsArtParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kLieferAdresseParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kLieferAdresse",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kLieferAdresse ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kLieferAdresse.HasValue)
			{
			    kLieferAdresseParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kRechnungsAdresseParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kRechnungsAdresse",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kRechnungsAdresse ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kRechnungsAdresse.HasValue)
			{
			    kRechnungsAdresseParam.Value = System.DBNull.Value;   
            }
            
            // The C# argument nIgl feeds the SQL parameter @nIGL. The variable name follows the
            // SQL spelling, while the value comes from the differently cased argument.
            System.Data.SqlClient.SqlParameter nIGLParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nIGL",
			    SqlDbType = System.Data.SqlDbType.TinyInt,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nIgl ?? (object)System.DBNull.Value,
			    Precision = 3,
			    Scale = 0
			};
			if (!nIgl.HasValue)
			{
			    nIGLParam.Value = System.DBNull.Value;   
            }
            
            // A byte flag sent as tinyint, so null becomes NULL and any present byte value 0 to
            // 255 is passed unchanged.
            System.Data.SqlClient.SqlParameter nUStFreiParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nUStFrei",
			    SqlDbType = System.Data.SqlDbType.TinyInt,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nUStFrei ?? (object)System.DBNull.Value,
			    Precision = 3,
			    Scale = 0
			};
			if (!nUStFrei.HasValue)
			{
			    nUStFreiParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter cStatusParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cStatus",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cStatus,
			    Size = 255
			};
			if (cStatusParam.Value == null)
			{
			    cStatusParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter dVersandMailParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@dVersandMail",
			    SqlDbType = System.Data.SqlDbType.DateTime,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = dVersandMail ?? (object)System.DBNull.Value
			};
			if (!dVersandMail.HasValue)
			{
			    dVersandMailParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter dZahlungsMailParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@dZahlungsMail",
			    SqlDbType = System.Data.SqlDbType.DateTime,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = dZahlungsMail ?? (object)System.DBNull.Value
			};
			if (!dZahlungsMail.HasValue)
			{
			    dZahlungsMailParam.Value = System.DBNull.Value;   
            }
            
            // The user name is sent as varchar and capped at 255 characters.
            System.Data.SqlClient.SqlParameter cUserNameParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cUserName",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cUserName,
			    Size = 255
			};
			if (cUserNameParam.Value == null)
			{
			    cUserNameParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter cVerwendungszweckParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cVerwendungszweck",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cVerwendungszweck,
			    Size = 255
			};
			if (cVerwendungszweckParam.Value == null)
			{
			    cVerwendungszweckParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter fSkontoParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@fSkonto",
			    SqlDbType = System.Data.SqlDbType.Decimal,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = fSkonto ?? (object)System.DBNull.Value,
			    Precision = 28,
			    Scale = 14
			};
			if (!fSkonto.HasValue)
			{
			    fSkontoParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kColorParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kColor",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kColor ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kColor.HasValue)
			{
			    kColorParam.Value = System.DBNull.Value;   
            }
            
            // Another byte flag sent as tinyint. Unlike the Boolean? arguments further down, it is
            // not mapped to bit.
            System.Data.SqlClient.SqlParameter nStornoParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nStorno",
			    SqlDbType = System.Data.SqlDbType.TinyInt,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nStorno ?? (object)System.DBNull.Value,
			    Precision = 3,
			    Scale = 0
			};
			if (!nStorno.HasValue)
			{
			    nStornoParam.Value = System.DBNull.Value;   
            }
            
            // The argument cModulId supplies the SQL parameter @cModulID, and is limited to 255
            // characters.
            System.Data.SqlClient.SqlParameter cModulIDParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cModulID",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cModulId,
			    Size = 255
			};
			if (cModulIDParam.Value == null)
			{
			    cModulIDParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter nZahlungsTypParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nZahlungsTyp",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nZahlungsTyp ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!nZahlungsTyp.HasValue)
			{
			    nZahlungsTypParam.Value = System.DBNull.Value;   
            }
            
            // Although it looks like a flag, this value is an Int32? and goes over as int, not as
            // bit or tinyint.
            System.Data.SqlClient.SqlParameter nHatUploadParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nHatUpload",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nHatUpload ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!nHatUpload.HasValue)
			{
			    nHatUploadParam.Value = System.DBNull.Value;   
            }
            
            // The extra weight uses decimal(28,14) like the monetary values.
            System.Data.SqlClient.SqlParameter fZusatzGewichtParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@fZusatzGewicht",
			    SqlDbType = System.Data.SqlDbType.Decimal,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = fZusatzGewicht ?? (object)System.DBNull.Value,
			    Precision = 28,
			    Scale = 14
			};
			if (!fZusatzGewicht.HasValue)
			{
			    fZusatzGewichtParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter nKomplettAusgeliefertParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nKomplettAusgeliefert",
			    SqlDbType = System.Data.SqlDbType.TinyInt,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nKomplettAusgeliefert ?? (object)System.DBNull.Value,
			    Precision = 3,
			    Scale = 0
			};
			if (!nKomplettAusgeliefert.HasValue)
			{
			    nKomplettAusgeliefertParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter dBezahltParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@dBezahlt",
			    SqlDbType = System.Data.SqlDbType.DateTime,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = dBezahlt ?? (object)System.DBNull.Value
			};
			if (!dBezahlt.HasValue)
			{
			    dBezahltParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kSplitBestellungParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kSplitBestellung",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kSplitBestellung ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kSplitBestellung.HasValue)
			{
			    kSplitBestellungParam.Value = System.DBNull.Value;   
            }
            
            // No Size is set here, so SqlClient sizes the parameter from the string's actual
            // length and does not truncate it. The argument cPuiZahlungsdaten feeds
            // @cPUIZahlungsdaten.
            System.Data.SqlClient.SqlParameter cPUIZahlungsdatenParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cPUIZahlungsdaten",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cPuiZahlungsdaten
			};
			if (cPUIZahlungsdatenParam.Value == null)
			{
			    cPUIZahlungsdatenParam.Value = System.DBNull.Value;   
            }
            
            // The priority is sent as int, and null becomes NULL.
            System.Data.SqlClient.SqlParameter nPrioParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nPrio",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nPrio ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!nPrio.HasValue)
			{
			    nPrioParam.Value = System.DBNull.Value;   
            }
            
            // The argument cVersandlandIso feeds @cVersandlandISO and is limited to 5 characters.
            System.Data.SqlClient.SqlParameter cVersandlandISOParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cVersandlandISO",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cVersandlandIso,
			    Size = 5
			};
			if (cVersandlandISOParam.Value == null)
			{
			    cVersandlandISOParam.Value = System.DBNull.Value;   
            }
            
            // The tax id string is capped at 25 characters.
            System.Data.SqlClient.SqlParameter cUstIdParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cUstId",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cUstId,
			    Size = 25
			};
			if (cUstIdParam.Value == null)
			{
			    cUstIdParam.Value = System.DBNull.Value;   
            }
            
            // The premium flag is a byte sent as tinyint, with the same range as the other byte
            // flags.
            System.Data.SqlClient.SqlParameter nPremiumParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nPremium",
			    SqlDbType = System.Data.SqlDbType.TinyInt,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nPremium ?? (object)System.DBNull.Value,
			    Precision = 3,
			    Scale = 0
			};
			if (!nPremium.HasValue)
			{
			    nPremiumParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kRueckhalteGrundParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kRueckhalteGrund",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kRueckhalteGrund ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kRueckhalteGrund.HasValue)
			{
			    kRueckhalteGrundParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter cOutboundIdParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cOutboundId",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cOutboundId,
			    Size = 255
			};
			if (cOutboundIdParam.Value == null)
			{
			    cOutboundIdParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter kFulfillmentLieferantParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@kFulfillmentLieferant",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = kFulfillmentLieferant ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			if (!kFulfillmentLieferant.HasValue)
			{
			    kFulfillmentLieferantParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter cKundenauftragsnummerParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cKundenauftragsnummer",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cKundenauftragsnummer,
			    Size = 255
			};
			if (cKundenauftragsnummerParam.Value == null)
			{
			    cKundenauftragsnummerParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter cAmazonServiceLevelParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cAmazonServiceLevel",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cAmazonServiceLevel,
			    Size = 100
			};
			if (cAmazonServiceLevelParam.Value == null)
			{
			    cAmazonServiceLevelParam.Value = System.DBNull.Value;   
            }
            
            // Boolean? maps to SQL bit: true is sent as 1, false as 0, and null as NULL.
            System.Data.SqlClient.SqlParameter nIstReadOnlyParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nIstReadOnly",
			    SqlDbType = System.Data.SqlDbType.Bit,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nIstReadOnly ?? (object) System.DBNull.Value
			};
			if (!nIstReadOnly.HasValue)
			{
			    nIstReadOnlyParam.Value = System.DBNull.Value;   
            }
            
            // Same bit mapping as nIstReadOnly: a missing value stays NULL rather than defaulting
            // to false.
            System.Data.SqlClient.SqlParameter nIstExterneRechnungParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nIstExterneRechnung",
			    SqlDbType = System.Data.SqlDbType.Bit,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nIstExterneRechnung ?? (object) System.DBNull.Value
			};
			if (!nIstExterneRechnung.HasValue)
			{
			    nIstExterneRechnungParam.Value = System.DBNull.Value;   
            }
            
            // The variable is named cKampagneSqlParam because cKampagneParam already names a
            // method argument, and reusing that name would not compile.
            System.Data.SqlClient.SqlParameter cKampagneSqlParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cKampagne",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cKampagne,
			    Size = 200
			};
			if (cKampagneSqlParam.Value == null)
			{
			    cKampagneSqlParam.Value = System.DBNull.Value;   
            }
            
            // The argument cKampagneParam becomes the variable cKampagneParamParam, following the
            // usual pattern of adding "Param" to the argument name.
            System.Data.SqlClient.SqlParameter cKampagneParamParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cKampagneParam",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cKampagneParam,
			    Size = 200
			};
			if (cKampagneParamParam.Value == null)
			{
			    cKampagneParamParam.Value = System.DBNull.Value;   
            }
            
            // The campaign name is limited to 200 characters, like the two campaign fields before
            // it.
            System.Data.SqlClient.SqlParameter cKampagneNameParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cKampagneName",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cKampagneName,
			    Size = 200
			};
			if (cKampagneNameParam.Value == null)
			{
			    cKampagneNameParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter cUserAgentParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cUserAgent",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cUserAgent,
			    Size = 255
			};
			if (cUserAgentParam.Value == null)
			{
			    cUserAgentParam.Value = System.DBNull.Value;   
            }
            
            System.Data.SqlClient.SqlParameter cReferrerParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@cReferrer",
			    SqlDbType = System.Data.SqlDbType.VarChar,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = cReferrer,
			    Size = 255
			};
			if (cReferrerParam.Value == null)
			{
			    cReferrerParam.Value = System.DBNull.Value;   
            }


            // This is the last input in the EXEC list, so a new procedure argument added after it
            // must be appended both here and in the command text.
            System.Data.SqlClient.SqlParameter nMaxLiefertageParam = new System.Data.SqlClient.SqlParameter 
			{
			    ParameterName = "@nMaxLiefertage",
			    SqlDbType = System.Data.SqlDbType.Int,
			    Direction = System.Data.ParameterDirection.Input,
			    Value = nMaxLiefertage ?? (object)System.DBNull.Value,
			    Precision = 10,
			    Scale = 0
			};
			// A missing maximum delivery time is sent as SQL NULL, not as 0.
			if (!nMaxLiefertage.HasValue)
			{
			    nMaxLiefertageParam.Value = System.DBNull.Value;   
            }
            
            // Output Parameter initialisieren
            System.Data.SqlClient.SqlParameter procResultParam = new System.Data.SqlClient.SqlParameter 
            {
                ParameterName = "@procResult", 
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // "EXEC @procResult =" stores the procedure's RETURN value in the output parameter.
            // Arguments in the EXEC text are positional, so their order must match the procedure's
            // declared order: swapping two names there would feed values into the wrong procedure
            // parameters. The SqlParameter objects themselves are matched by name, so their order
            // in the argument list does not matter. The row count returned by ExecuteSqlCommand is
            // discarded. Entity Framework 6 by default wraps this call in a transaction when none
            // is already active.
            Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spBestellungAendern] @xBestellung, @kBestellung, @kRechnung, @kBenutzer, @kAdresse, @kText, @kKunde, @cBestellNr, @cType, @cAnmerkung, @dErstellt, @nZahlungsziel, @kVersandArt, @fVersandBruttoPreis, @fRabatt, @kInetBestellung, @cVersandInfo, @dVersandt, @cIdentCode, @cBeschreibung, @cInet, @dLieferdatum, @kBestellHinweis, @cErloeskonto, @cWaehrung, @fFaktor, @kShop, @kFirma, @kLogistik, @nPlatform, @kSprache, @fGutschein, @dGedruckt, @dMailVersandt, @cInetBestellnr, @kZahlungsArt, @kLieferAdresse, @kRechnungsAdresse, @nIGL, @nUStFrei, @cStatus, @dVersandMail, @dZahlungsMail, @cUserName, @cVerwendungszweck, @fSkonto, @kColor, @nStorno, @cModulID, @nZahlungsTyp, @nHatUpload, @fZusatzGewicht, @nKomplettAusgeliefert, @dBezahlt, @kSplitBestellung, @cPUIZahlungsdaten, @nPrio, @cVersandlandISO, @cUstId, @nPremium, @kRueckhalteGrund, @cOutboundId, @kFulfillmentLieferant, @cKundenauftragsnummer, @cAmazonServiceLevel, @nIstReadOnly, @nIstExterneRechnung, @cKampagne, @cKampagneParam, @cKampagneName, @cUserAgent, @cReferrer, @nMaxLiefertage", 
			xBestellungParam ,             kBestellungParam ,             kRechnungParam ,             kBenutzerParam ,             kAdresseParam ,             kTextParam ,             kKundeParam ,             cBestellNrParam ,             cTypeParam ,             cAnmerkungParam ,             dErstelltParam ,             nZahlungszielParam ,             kVersandArtParam ,             fVersandBruttoPreisParam ,             fRabattParam ,             kInetBestellungParam ,             cVersandInfoParam ,             dVersandtParam ,             cIdentCodeParam ,             cBeschreibungParam ,             cInetParam ,             dLieferdatumParam ,             kBestellHinweisParam ,             cErloeskontoParam ,             cWaehrungParam ,             fFaktorParam ,             kShopParam ,             kFirmaParam ,             kLogistikParam ,             nPlatformParam ,             kSpracheParam ,             fGutscheinParam ,             dGedrucktParam ,             dMailVersandtParam ,             cInetBestellnrParam ,             kZahlungsArtParam ,             kLieferAdresseParam ,             kRechnungsAdresseParam ,             nIGLParam ,             nUStFreiParam ,             cStatusParam ,             dVersandMailParam ,             dZahlungsMailParam ,             cUserNameParam ,             cVerwendungszweckParam ,             fSkontoParam ,             kColorParam ,             nStornoParam ,             cModulIDParam ,             nZahlungsTypParam ,             nHatUploadParam ,             fZusatzGewichtParam ,             nKomplettAusgeliefertParam ,             dBezahltParam ,             kSplitBestellungParam ,             cPUIZahlungsdatenParam ,             nPrioParam ,             cVersandlandISOParam ,             cUstIdParam ,             nPremiumParam ,             kRueckhalteGrundParam ,             cOutboundIdParam ,             kFulfillmentLieferantParam ,             cKundenauftragsnummerParam ,             cAmazonServiceLevelParam ,             nIstReadOnlyParam ,             nIstExterneRechnungParam ,             cKampagneSqlParam ,             cKampagneParamParam ,             cKampagneNameParam ,             cUserAgentParam ,             cReferrerParam ,             nMaxLiefertageParam ,             procResultParam
            );

            // The output value is filled in only once ExecuteSqlCommand has returned, which is why
            // it is read here and not earlier. SQL Server procedures that end without an explicit
            // RETURN give 0, so in that case this method returns 0.
            return (int)procResultParam.Value;

        }
        #endregion

    }
}
