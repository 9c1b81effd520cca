/*
 * Wraps four SQL Server stored procedures as methods on the Entity Framework context:
 * [Kunde].[spKundenZusammenfuehren], [Kunde].[spKundeUpdate], [Kunde].[spUpdateKundeSuche] and
 * [Lieferantenbestellung].[spLieferantenBestellungBearbeiten]. Each method builds one SqlParameter
 * per argument and turns every null argument into DBNull.Value, so the procedure receives SQL
 * NULL. It then runs a single EXEC batch through Database.ExecuteSqlCommand. The procedure's
 * RETURN value is captured in the @procResult output parameter and returned as int, and only the
 * first method also reads a second OUTPUT value. The methods share no state apart from the
 * context's Database connection and can be called in any order.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.SqlClient;
using SharedJtlWawiDb1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext, IDisposable
    {

        public int Kunde_SpKundenZusammenfuehren(int? kBenutzer, int? idAlterKunde, int? idNeuerKunde, string titelNeuerKunde, string anredeNeuerKunde, string vornameNeuerKunde, string nachnameNeuerKunde, string strasseNeuerKunde, string ortNeuerKunde, string plzNeuerKunde, string bundeslandNeuerKunde, string landNeuerKunde, string telefonNeuerKunde, string faxNeuerKunde, string mobilNeuerKunde, string mailNeuerKunde, string adresszusatzNeuerKunde, string firmaNeuerKunde, string ustNeuerKunde, string firmenzusatzNeuerKunde, string geburtstagNeuerKunde, string herkunftNeuerKunde, string websiteNeuerKunde, string kundenNrNeuerKunde, out int? ergebnis)
        {
            // Int parameters carry Precision 10 and Scale 0, the shape of SQL int. Ten digits
            // cover the largest int, 2147483647, so every value of the argument fits.
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kBenutzer ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            // The ?? above already turns a null int? into DBNull. This check keeps the same rule
            // in the same shape as the string parameters, where the check is what does the
            // conversion.
            if (kBenutzer == null)
            {
                // The parameter is still added to the call, so the procedure gets an explicit NULL
                // in first position. That NULL overrides any default the procedure declares for
                // @kBenutzer.
                kBenutzerParam.Value = DBNull.Value;
            }
            // Second positional argument. The idAlterKunde value is sent unchanged, with no check
            // here that it differs from idNeuerKunde.
            var idAlterKundeParam = new SqlParameter
            {
                ParameterName = "@idAlterKunde",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = idAlterKunde ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            // A null idAlterKunde still produces a parameter, so the EXEC text always finds all 25
            // of its placeholders bound.
            if (idAlterKunde == null)
            {
                idAlterKundeParam.Value = DBNull.Value;
            }
            // Third positional argument. The text parameters that follow all carry the NeuerKunde
            // suffix.
            var idNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@idNeuerKunde",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = idNeuerKunde ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            // idNeuerKunde may equal idAlterKunde or be null, and this method rejects neither case
            // before the call.
            if (idNeuerKunde == null)
            {
                idNeuerKundeParam.Value = DBNull.Value;
            }
            // String parameters are created with the raw string. A SqlParameter whose Value is a
            // plain null is treated as not supplied rather than as SQL NULL, so the check below
            // replaces it with DBNull.Value.
            var titelNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@titelNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = titelNeuerKunde,        Size = 64};
            // Only a null reference is replaced. An empty string stays an empty NVarChar value, so
            // the procedure receives an empty title rather than NULL.
            if (titelNeuerKunde == null)
            {
                titelNeuerKundeParam.Value = DBNull.Value;
            }
            // With Size 30, a longer salutation reaches the procedure as its first 30 characters.
            // For example, a 40-character value loses its last 10.
            var anredeNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@anredeNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = anredeNeuerKunde,        Size = 30};
            if (anredeNeuerKunde == null)
            {
                anredeNeuerKundeParam.Value = DBNull.Value;
            }
            // vornameNeuerKunde and nachnameNeuerKunde each allow 255 characters, the widest text
            // size set in this method.
            var vornameNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@vornameNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = vornameNeuerKunde,        Size = 255};
            if (vornameNeuerKunde == null)
            {
                vornameNeuerKundeParam.Value = DBNull.Value;
            }
            var nachnameNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@nachnameNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = nachnameNeuerKunde,        Size = 255};
            if (nachnameNeuerKunde == null)
            {
                nachnameNeuerKundeParam.Value = DBNull.Value;
            }
            // strasse, ort, bundesland, land, mail, adresszusatz, herkunft and website also share
            // the 255-character size.
            var strasseNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@strasseNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = strasseNeuerKunde,        Size = 255};
            if (strasseNeuerKunde == null)
            {
                strasseNeuerKundeParam.Value = DBNull.Value;
            }
            var ortNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@ortNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = ortNeuerKunde,        Size = 255};
            if (ortNeuerKunde == null)
            {
                ortNeuerKundeParam.Value = DBNull.Value;
            }
            // Postal codes are passed as text with room for 24 characters, so leading zeros and
            // letters are kept as given.
            var plzNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@plzNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = plzNeuerKunde,        Size = 24};
            if (plzNeuerKunde == null)
            {
                plzNeuerKundeParam.Value = DBNull.Value;
            }
            var bundeslandNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@bundeslandNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = bundeslandNeuerKunde,        Size = 255};
            if (bundeslandNeuerKunde == null)
            {
                bundeslandNeuerKundeParam.Value = DBNull.Value;
            }
            var landNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@landNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = landNeuerKunde,        Size = 255};
            if (landNeuerKunde == null)
            {
                landNeuerKundeParam.Value = DBNull.Value;
            }
            // telefon, fax and mobil are each limited to 30 characters, counted as written,
            // including spaces, slashes and a leading plus.
            var telefonNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@telefonNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = telefonNeuerKunde,        Size = 30};
            if (telefonNeuerKunde == null)
            {
                telefonNeuerKundeParam.Value = DBNull.Value;
            }
            var faxNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@faxNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = faxNeuerKunde,        Size = 30};
            if (faxNeuerKunde == null)
            {
                faxNeuerKundeParam.Value = DBNull.Value;
            }
            var mobilNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@mobilNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = mobilNeuerKunde,        Size = 30};
            if (mobilNeuerKunde == null)
            {
                mobilNeuerKundeParam.Value = DBNull.Value;
            }
            var mailNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@mailNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = mailNeuerKunde,        Size = 255};
            if (mailNeuerKunde == null)
            {
                mailNeuerKundeParam.Value = DBNull.Value;
            }
            var adresszusatzNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@adresszusatzNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = adresszusatzNeuerKunde,        Size = 255};
            if (adresszusatzNeuerKunde == null)
            {
                adresszusatzNeuerKundeParam.Value = DBNull.Value;
            }
            // firmaNeuerKunde allows 128 characters, half the size of the 255-character fields. A
            // 150-character value is sent as its first 128.
            var firmaNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@firmaNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = firmaNeuerKunde,        Size = 128};
            if (firmaNeuerKunde == null)
            {
                firmaNeuerKundeParam.Value = DBNull.Value;
            }
            // The ust value allows 20 characters. Nothing here removes spaces, so a value written
            // with spaces uses more of that room than a compact one.
            var ustNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@ustNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = ustNeuerKunde,        Size = 20};
            if (ustNeuerKunde == null)
            {
                ustNeuerKundeParam.Value = DBNull.Value;
            }
            // firmenzusatzNeuerKunde allows 60 characters and is cut beyond that.
            var firmenzusatzNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@firmenzusatzNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = firmenzusatzNeuerKunde,        Size = 60};
            if (firmenzusatzNeuerKunde == null)
            {
                firmenzusatzNeuerKundeParam.Value = DBNull.Value;
            }
            // The birthday goes in as text, not as a date, with room for 10 characters. A form
            // like 1980-05-17 fills it exactly, and any longer text is cut to 10 characters.
            var geburtstagNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@geburtstagNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = geburtstagNeuerKunde,        Size = 10};
            // No date parsing happens here, so any text, including one that is not a date at all,
            // is passed on. Formatting a DateTime into this text is left to the caller.
            if (geburtstagNeuerKunde == null)
            {
                geburtstagNeuerKundeParam.Value = DBNull.Value;
            }
            var herkunftNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@herkunftNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = herkunftNeuerKunde,        Size = 255};
            if (herkunftNeuerKunde == null)
            {
                herkunftNeuerKundeParam.Value = DBNull.Value;
            }
            var websiteNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@websiteNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = websiteNeuerKunde,        Size = 255};
            if (websiteNeuerKunde == null)
            {
                websiteNeuerKundeParam.Value = DBNull.Value;
            }
            // kundenNrNeuerKunde is text of up to 30 characters, so leading zeros and letters
            // reach the procedure exactly as given.
            var kundenNrNeuerKundeParam = new SqlParameter
            {
                ParameterName = "@kundenNrNeuerKunde",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = kundenNrNeuerKunde,        Size = 30};
            if (kundenNrNeuerKunde == null)
            {
                kundenNrNeuerKundeParam.Value = DBNull.Value;
            }
            // Output-only parameter. It has no input value, and whatever the procedure assigns to
            // @Ergebnis is read after the call.
            var ergebnisParam = new SqlParameter
            {
                ParameterName = "@Ergebnis",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
        Precision = 10,
        Scale = 0    };
            // Receives the integer from EXEC @procResult = ..., which is the procedure's RETURN
            // value.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // EXEC binds the arguments by position, so this placeholder order must follow the
            // declared parameter order of [Kunde].[spKundenZusammenfuehren]. The SqlParameter
            // names only tie each object to its placeholder in this text. @procResult takes the
            // procedure's return code, and @Ergebnis is marked OUTPUT so its value comes back
            // after execution.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Kunde].[spKundenZusammenfuehren] @kBenutzer, @idAlterKunde, @idNeuerKunde, @titelNeuerKunde, @anredeNeuerKunde, @vornameNeuerKunde, @nachnameNeuerKunde, @strasseNeuerKunde, @ortNeuerKunde, @plzNeuerKunde, @bundeslandNeuerKunde, @landNeuerKunde, @telefonNeuerKunde, @faxNeuerKunde, @mobilNeuerKunde, @mailNeuerKunde, @adresszusatzNeuerKunde, @firmaNeuerKunde, @ustNeuerKunde, @firmenzusatzNeuerKunde, @geburtstagNeuerKunde, @herkunftNeuerKunde, @websiteNeuerKunde, @kundenNrNeuerKunde, @Ergebnis OUTPUT", kBenutzerParam, idAlterKundeParam, idNeuerKundeParam, titelNeuerKundeParam, anredeNeuerKundeParam, vornameNeuerKundeParam, nachnameNeuerKundeParam, strasseNeuerKundeParam, ortNeuerKundeParam, plzNeuerKundeParam, bundeslandNeuerKundeParam, landNeuerKundeParam, telefonNeuerKundeParam, faxNeuerKundeParam, mobilNeuerKundeParam, mailNeuerKundeParam, adresszusatzNeuerKundeParam, firmaNeuerKundeParam, ustNeuerKundeParam, firmenzusatzNeuerKundeParam, geburtstagNeuerKundeParam, herkunftNeuerKundeParam, websiteNeuerKundeParam, kundenNrNeuerKundeParam, ergebnisParam, procResultParam);

            // The output parameter may come back as DBNull. It is checked before the cast, because
            // casting DBNull to int? throws.
            if (IsSqlParameterNull(ergebnisParam))
                ergebnis = null;
            else
                ergebnis = (int?) ergebnisParam.Value;
            // This cast needs a value in @procResult. It is read only after ExecuteSqlCommand has
            // run the batch.
            return (int) procResultParam.Value;
        }

        /// <summary>
        /// Sends a whole table of customer rows to [Kunde].[spKundeUpdate] in one call, together
        /// with the acting user id. Returns the procedure's return code.
        /// </summary>
        public int Kunde_SpKundeUpdate(IUserDefinedTableType daten, int? kBenutzer)
        {
            // A Structured parameter passes a table-valued argument. TypeName must name the exact
            // SQL table type the procedure declares, here dbo.TYPE_spkundeUpdate, or SQL Server
            // rejects the call.
            var datenParam = new SqlParameter
            {
                ParameterName = "@Daten",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
    Value = daten,        TypeName = "dbo.TYPE_spkundeUpdate"    };
            // A null table is sent as SQL NULL, so this parameter is always supplied rather than
            // missing.
            if (daten == null)
            {
                // SqlClient streams a Structured value only from a DataTable, a DbDataReader or an
                // IEnumerable of SqlDataRecord, so a non-null daten must be one of those at run
                // time. A null daten becomes an explicit NULL for @Daten rather than a parameter
                // SqlClient treats as not supplied.
                datenParam.Value = DBNull.Value;
            }
            // Second positional argument. The same int rules apply as in
            // Kunde_SpKundenZusammenfuehren, and null becomes SQL NULL.
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kBenutzer ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kBenutzer == null)
            {
                kBenutzerParam.Value = DBNull.Value;
            }
            // This is separate from the inputs. EXEC @procResult = ... writes the RETURN value
            // into it, which is 0 when the procedure ends without an explicit RETURN.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Positional EXEC: @Daten must come first and @kBenutzer second, to match the
            // procedure's parameter list.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Kunde].[spKundeUpdate] @Daten, @kBenutzer", datenParam, kBenutzerParam, procResultParam);

            // If the procedure raises an error, ExecuteSqlCommand throws and this line is not
            // reached. Callers therefore see either an exception or a return code, never both.
            return (int) procResultParam.Value;
        }

        /// <summary>
        /// Sends a table of customer rows to [Kunde].[spUpdateKundeSuche] for the search data
        /// refresh. Returns the procedure's return code.
        /// </summary>
        public int Kunde_SpUpdateKundeSuche(IUserDefinedTableType kunden)
        {
            // TypeName must match the table type dbo.TYPE_spUpdateKundeSuche that the procedure
            // declares for @Kunden.
            var kundenParam = new SqlParameter
            {
                ParameterName = "@Kunden",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
    Value = kunden,        TypeName = "dbo.TYPE_spUpdateKundeSuche"    };
            // A null kunden table is sent as an explicit NULL. A non-null value has the same
            // DataTable, DbDataReader or SqlDataRecord requirement as in Kunde_SpKundeUpdate.
            if (kunden == null)
            {
                kundenParam.Value = DBNull.Value;
            }
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // @Kunden is the procedure's only input. The only order that matters is that
            // @procResult stands before the procedure name.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Kunde].[spUpdateKundeSuche] @Kunden", kundenParam, procResultParam);

            // Returns the RETURN code unchanged. This method treats no value as success or
            // failure, so that decision rests with the caller.
            return (int) procResultParam.Value;
        }

        /// <summary>
        /// Creates or edits a supplier purchase order through
        /// [Lieferantenbestellung].[spLieferantenBestellungBearbeiten]. All 31 inputs are optional
        /// on this side, and each null is passed as SQL NULL. Returns the procedure's return code.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungBearbeiten(int? kLieferantenBestellung, int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, DateTime? dGedruckt, DateTime? dGemailt, DateTime? dGefaxt, int? nStatus, DateTime? dErstellt, int? kFirma, int? kLager, int? kKunde, DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsNummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, DateTime? dAngemahnt, DateTime? dInBearbeitung, int? nDeleted, byte? nManuellAbgeschlossen, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, DateTime? dExportiert)
        {
            // First of 31 positional inputs. A null key is sent as SQL NULL, and nothing in this
            // method branches on it, so what happens for a null key is up to the procedure.
            var kLieferantenBestellungParam = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kLieferantenBestellung ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kLieferantenBestellung == null)
            {
                kLieferantenBestellungParam.Value = DBNull.Value;
            }
            // kLieferant and kSprache are sent as plain ints, with no lookup or range check on
            // this side.
            var kLieferantParam = new SqlParameter
            {
                ParameterName = "@kLieferant",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kLieferant ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kLieferant == null)
            {
                kLieferantParam.Value = DBNull.Value;
            }
            var kSpracheParam = new SqlParameter
            {
                ParameterName = "@kSprache",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kSprache ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kSprache == null)
            {
                kSpracheParam.Value = DBNull.Value;
            }
            // The RA and LA keys are separate int inputs in fourth and fifth position, and either
            // may be null independently of the other.
            var kLieferantenBestellungRaParam = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungRA",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kLieferantenBestellungRa ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kLieferantenBestellungRa == null)
            {
                kLieferantenBestellungRaParam.Value = DBNull.Value;
            }
            var kLieferantenBestellungLaParam = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungLA",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kLieferantenBestellungLa ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kLieferantenBestellungLa == null)
            {
                kLieferantenBestellungLaParam.Value = DBNull.Value;
            }
            // The currency code has room for 5 characters, and longer input is cut to that length.
            var cWaehrungIsoParam = new SqlParameter
            {
                ParameterName = "@cWaehrungISO",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = cWaehrungIso,        Size = 5};
            // Any text of up to 5 characters passes. Nothing here checks the value against a list
            // of currency codes.
            if (cWaehrungIso == null)
            {
                cWaehrungIsoParam.Value = DBNull.Value;
            }
            // No Size is set here, so SqlClient takes the length from the string itself. A comment
            // of any length is sent whole, with nothing cut off.
            var cInternerKommentarParam = new SqlParameter
            {
                ParameterName = "@cInternerKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = cInternerKommentar    };
            if (cInternerKommentar == null)
            {
                cInternerKommentarParam.Value = DBNull.Value;
            }
            // Like @cInternerKommentar, this text has no Size and is sent at its full length. Only
            // null becomes NULL, so an empty string arrives as an empty string.
            var cDruckAnmerkungParam = new SqlParameter
            {
                ParameterName = "@cDruckAnmerkung",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = cDruckAnmerkung    };
            if (cDruckAnmerkung == null)
            {
                cDruckAnmerkungParam.Value = DBNull.Value;
            }
            // SqlDbType.DateTime maps to SQL Server datetime, which has a narrower range than
            // System.DateTime. A value outside that range, such as DateTime.MinValue, makes the
            // call fail instead of being stored.
            var dGedrucktParam = new SqlParameter
            {
                ParameterName = "@dGedruckt",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
    Value = dGedruckt ?? (object)DBNull.Value    };
            if (dGedruckt == null)
            {
                dGedrucktParam.Value = DBNull.Value;
            }
            // @dGemailt and @dGefaxt follow the same datetime mapping as @dGedruckt, including its
            // range limit.
            var dGemailtParam = new SqlParameter
            {
                ParameterName = "@dGemailt",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
    Value = dGemailt ?? (object)DBNull.Value    };
            if (dGemailt == null)
            {
                dGemailtParam.Value = DBNull.Value;
            }
            var dGefaxtParam = new SqlParameter
            {
                ParameterName = "@dGefaxt",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
    Value = dGefaxt ?? (object)DBNull.Value    };
            if (dGefaxt == null)
            {
                dGefaxtParam.Value = DBNull.Value;
            }
            // nStatus is passed as any int. No set of allowed status values is enforced on this
            // side.
            var nStatusParam = new SqlParameter
            {
                ParameterName = "@nStatus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = nStatus ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (nStatus == null)
            {
                nStatusParam.Value = DBNull.Value;
            }
            // A null dErstellt is sent as NULL like every other field. This method does not
            // substitute the current time.
            var dErstelltParam = new SqlParameter
            {
                ParameterName = "@dErstellt",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
    Value = dErstellt ?? (object)DBNull.Value    };
            if (dErstellt == null)
            {
                dErstelltParam.Value = DBNull.Value;
            }
            // kFirma, kLager and kKunde fill positional inputs 14 to 16 and are not validated
            // here.
            var kFirmaParam = new SqlParameter
            {
                ParameterName = "@kFirma",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kFirma ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kFirma == null)
            {
                kFirmaParam.Value = DBNull.Value;
            }
            var kLagerParam = new SqlParameter
            {
                ParameterName = "@kLager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kLager ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kLager == null)
            {
                kLagerParam.Value = DBNull.Value;
            }
            var kKundeParam = new SqlParameter
            {
                ParameterName = "@kKunde",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kKunde ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kKunde == null)
            {
                kKundeParam.Value = DBNull.Value;
            }
            // The DateTime is sent as its clock reading and its Kind is not looked at. A local
            // value and a UTC value showing the same time therefore arrive as the same datetime.
            var dLieferdatumParam = new SqlParameter
            {
                ParameterName = "@dLieferdatum",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
    Value = dLieferdatum ?? (object)DBNull.Value    };
            if (dLieferdatum == null)
            {
                dLieferdatumParam.Value = DBNull.Value;
            }
            // cEigeneBestellnummer and cBezugsAuftragsNummer each allow 255 characters and are
            // sent as text, so numbers with leading zeros keep them.
            var cEigeneBestellnummerParam = new SqlParameter
            {
                ParameterName = "@cEigeneBestellnummer",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = cEigeneBestellnummer,        Size = 255};
            if (cEigeneBestellnummer == null)
            {
                cEigeneBestellnummerParam.Value = DBNull.Value;
            }
            var cBezugsAuftragsNummerParam = new SqlParameter
            {
                ParameterName = "@cBezugsAuftragsNummer",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = cBezugsAuftragsNummer,        Size = 255};
            if (cBezugsAuftragsNummer == null)
            {
                cBezugsAuftragsNummerParam.Value = DBNull.Value;
            }
            // nDropShipping goes as a full Int, not a bit, so values other than 0 and 1 reach the
            // procedure unchanged.
            var nDropShippingParam = new SqlParameter
            {
                ParameterName = "@nDropShipping",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = nDropShipping ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (nDropShipping == null)
            {
                nDropShippingParam.Value = DBNull.Value;
            }
            // kLieferantenBestellungLieferant is input 21, placed directly before @kBenutzer in
            // the EXEC text.
            var kLieferantenBestellungLieferantParam = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungLieferant",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kLieferantenBestellungLieferant ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kLieferantenBestellungLieferant == null)
            {
                kLieferantenBestellungLieferantParam.Value = DBNull.Value;
            }
            // Here kBenutzer sits in 22nd position, not first as in the Kunde methods. Moving it
            // to match them would shift it into the wrong procedure parameter.
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kBenutzer ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kBenutzer == null)
            {
                kBenutzerParam.Value = DBNull.Value;
            }
            // Precision 25 and Scale 13 leave at most 12 digits before the decimal point. For
            // example, 1.5 is sent as 1.5000000000000.
            var fFaktorParam = new SqlParameter
            {
                ParameterName = "@fFaktor",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
    Value = fFaktor ?? (object)DBNull.Value,        Precision = 25,
        Scale = 13    };
            if (fFaktor == null)
            {
                fFaktorParam.Value = DBNull.Value;
            }
            // dAngemahnt and dInBearbeitung are datetime inputs 24 and 25, with the same range
            // rule as the other dates.
            var dAngemahntParam = new SqlParameter
            {
                ParameterName = "@dAngemahnt",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
    Value = dAngemahnt ?? (object)DBNull.Value    };
            if (dAngemahnt == null)
            {
                dAngemahntParam.Value = DBNull.Value;
            }
            var dInBearbeitungParam = new SqlParameter
            {
                ParameterName = "@dInBearbeitung",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
    Value = dInBearbeitung ?? (object)DBNull.Value    };
            if (dInBearbeitung == null)
            {
                dInBearbeitungParam.Value = DBNull.Value;
            }
            // nDeleted uses Int while nManuellAbgeschlossen and nBestaetigt use TinyInt. Each
            // SqlDbType follows its C# argument type, int? or byte?.
            var nDeletedParam = new SqlParameter
            {
                ParameterName = "@nDeleted",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = nDeleted ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (nDeleted == null)
            {
                nDeletedParam.Value = DBNull.Value;
            }
            // TinyInt holds 0 to 255, which is the whole range of the byte? argument.
            var nManuellAbgeschlossenParam = new SqlParameter
            {
                ParameterName = "@nManuellAbgeschlossen",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
    Value = nManuellAbgeschlossen ?? (object)DBNull.Value,        Precision = 3,
        Scale = 0    };
            if (nManuellAbgeschlossen == null)
            {
                nManuellAbgeschlossenParam.Value = DBNull.Value;
            }
            // cFremdbelegnummer allows 255 characters, the same as the two order-number texts
            // above.
            var cFremdbelegnummerParam = new SqlParameter
            {
                ParameterName = "@cFremdbelegnummer",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
    Value = cFremdbelegnummer,        Size = 255};
            if (cFremdbelegnummer == null)
            {
                cFremdbelegnummerParam.Value = DBNull.Value;
            }
            // kLieferschein is input 29, sent as SQL NULL when absent.
            var kLieferscheinParam = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
    Value = kLieferschein ?? (object)DBNull.Value,        Precision = 10,
        Scale = 0    };
            if (kLieferschein == null)
            {
                kLieferscheinParam.Value = DBNull.Value;
            }
            // This has the same TinyInt shape as @nManuellAbgeschlossen, and both take the byte?
            // argument directly.
            var nBestaetigtParam = new SqlParameter
            {
                ParameterName = "@nBestaetigt",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
    Value = nBestaetigt ?? (object)DBNull.Value,        Precision = 3,
        Scale = 0    };
            if (nBestaetigt == null)
            {
                nBestaetigtParam.Value = DBNull.Value;
            }
            // dExportiert is the last of the 31 inputs, so its placeholder must stay at the end of
            // the EXEC argument list.
            var dExportiertParam = new SqlParameter
            {
                ParameterName = "@dExportiert",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
    Value = dExportiert ?? (object)DBNull.Value    };
            if (dExportiert == null)
            {
                dExportiertParam.Value = DBNull.Value;
            }
            // Captures the RETURN value. It appears before the procedure name in the EXEC text,
            // but its place at the end of the C# argument list does not matter, because
            // SqlParameter objects are matched to placeholders by name.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // EXEC binds by position, so the 31 placeholders must stay in the order of the
            // procedure's parameter list. Inserting or moving one shifts every later value into
            // the wrong parameter. The names @kLieferantenBestellungRA and
            // @kLieferantenBestellungLA here must match the ParameterName strings, not the C#
            // variable names.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungBearbeiten] @kLieferantenBestellung, @kLieferant, @kSprache, @kLieferantenBestellungRA, @kLieferantenBestellungLA, @cWaehrungISO, @cInternerKommentar, @cDruckAnmerkung, @dGedruckt, @dGemailt, @dGefaxt, @nStatus, @dErstellt, @kFirma, @kLager, @kKunde, @dLieferdatum, @cEigeneBestellnummer, @cBezugsAuftragsNummer, @nDropShipping, @kLieferantenBestellungLieferant, @kBenutzer, @fFaktor, @dAngemahnt, @dInBearbeitung, @nDeleted, @nManuellAbgeschlossen, @cFremdbelegnummer, @kLieferschein, @nBestaetigt, @dExportiert", kLieferantenBestellungParam, kLieferantParam, kSpracheParam, kLieferantenBestellungRaParam, kLieferantenBestellungLaParam, cWaehrungIsoParam, cInternerKommentarParam, cDruckAnmerkungParam, dGedrucktParam, dGemailtParam, dGefaxtParam, nStatusParam, dErstelltParam, kFirmaParam, kLagerParam, kKundeParam, dLieferdatumParam, cEigeneBestellnummerParam, cBezugsAuftragsNummerParam, nDropShippingParam, kLieferantenBestellungLieferantParam, kBenutzerParam, fFaktorParam, dAngemahntParam, dInBearbeitungParam, nDeletedParam, nManuellAbgeschlossenParam, cFremdbelegnummerParam, kLieferscheinParam, nBestaetigtParam, dExportiertParam, procResultParam);

            // After a successful EXEC this holds the procedure's RETURN code, which is always an
            // int. Unlike @Ergebnis in Kunde_SpKundenZusammenfuehren, it needs no DBNull check
            // before the cast.
            return (int) procResultParam.Value;
        }
    }
}
