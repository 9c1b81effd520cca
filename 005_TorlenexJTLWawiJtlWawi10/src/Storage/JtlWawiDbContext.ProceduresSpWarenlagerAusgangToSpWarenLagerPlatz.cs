/*
 * Exposes seven [dbo] stored procedures as typed methods on the Entity Framework 6 context. Each
 * method builds one SqlParameter per argument, runs an EXEC batch through the inherited Database
 * property and reads the results back. Every nullable argument first gets its type's default and
 * then becomes DBNull when absent, so SQL receives NULL rather than 0 or an empty date. Each batch
 * captures the procedure's return status in @procResult, and OUTPUT arguments come back through C#
 * out parameters after the call. Five methods use ExecuteSqlCommand and return the status as int.
 * The two procedures that return rows go through SqlQuery, are read fully with ToList, and each
 * has a short overload that drops the status.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Data.Entity.Core.Objects;
    using System.Data.Linq;
    using System.Data.SqlClient;
    
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Runs spWarenlagerAusgangPicklistePos and returns its integer return status. All four
        /// arguments are optional, and each missing one reaches the procedure as SQL NULL. The XML
        /// argument is typed Xml, so the server parses it, and a malformed document makes the call
        /// throw a SqlException.
        /// </summary>
        public int SpWarenlagerAusgangPicklistePos(string xPicklistePos, Nullable<int> kPicklistePos, string cKommentar, Nullable<int> kBenutzer)
        {
            // The string is sent unchanged as an xml-typed parameter, with no parsing or checking
            // on the client side.
            var xPicklistePosParameter = new SqlParameter
            {
                ParameterName = "@xPicklistePos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xPicklistePos
            };
            // A null Value would make SqlClient report the parameter as not supplied for this text
            // command, so null is swapped for DBNull and the procedure receives SQL NULL instead.
            if (xPicklistePosParameter.Value == null)
            {
                  xPicklistePosParameter.Value = System.DBNull.Value;
            }
    
            // GetValueOrDefault puts 0 in first, and the check below overwrites it with DBNull
            // when kPicklistePos is null. The procedure therefore never sees 0 standing in for a
            // missing key: null gives NULL, 42 gives 42.
            var kPicklistePosParameter = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kPicklistePos.HasValue)
            {
                  kPicklistePosParameter.Value = System.DBNull.Value;
            }
    
            // VarChar sends the comment as non-Unicode text, and Size 255 caps the transmitted
            // length, so a 300-character comment reaches the procedure as its first 255
            // characters.
            var cKommentarParameter = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParameter.Value == null)
            {
                  cKommentarParameter.Value = System.DBNull.Value;
            }
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue)
            {
                  kBenutzerParameter.Value = System.DBNull.Value;
            }
    
            // @procResult is never given an input value; the EXEC @procResult = assignment in the
            // batch fills it, so Direction Output is enough here without an OUTPUT keyword in the
            // SQL text.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The arguments bind to the procedure by position in this text, so their order must
            // match the order in which the procedure declares its parameters. The SqlParameter
            // objects are matched to the @names by name, so their order in the argument list does
            // not matter. The row count returned by ExecuteSqlCommand is discarded.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerAusgangPicklistePos] @xPicklistePos, @kPicklistePos, @cKommentar, @kBenutzer", xPicklistePosParameter, kPicklistePosParameter, cKommentarParameter, kBenutzerParameter, procResultParameter);
    
            // This is read after the call completes, when SqlClient has copied the return status
            // into the parameter; the value is the procedure's status code, not an affected-row
            // count.
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Same four optional arguments and call shape as SpWarenlagerAusgangPicklistePos, but it
        /// runs spWarenlagerAusgangPicklistePosAusbuchen and returns that procedure's status.
        /// </summary>
        public int SpWarenlagerAusgangPicklistePosAusbuchen(string xPicklistePos, Nullable<int> kPicklistePos, string cKommentar, Nullable<int> kBenutzer)
        {
            var xPicklistePosParameter = new SqlParameter
            {
                ParameterName = "@xPicklistePos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xPicklistePos
            };
            if (xPicklistePosParameter.Value == null)
            {
                  xPicklistePosParameter.Value = System.DBNull.Value;
            }
    
            var kPicklistePosParameter = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kPicklistePos.HasValue)
            {
                  kPicklistePosParameter.Value = System.DBNull.Value;
            }
    
            // Unlike the other comment parameters in this file, this one is NVarChar, so text
            // arrives as Unicode rather than being converted to the server's code page; the 255
            // cap still applies, counted in characters.
            var cKommentarParameter = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParameter.Value == null)
            {
                  cKommentarParameter.Value = System.DBNull.Value;
            }
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue)
            {
                  kBenutzerParameter.Value = System.DBNull.Value;
            }
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // Apart from the procedure name, this batch matches the one in
            // SpWarenlagerAusgangPicklistePos, with the same four positional arguments followed by
            // the captured status.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerAusgangPicklistePosAusbuchen] @xPicklistePos, @kPicklistePos, @cKommentar, @kBenutzer", xPicklistePosParameter, kPicklistePosParameter, cKommentarParameter, kBenutzerParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }
    
        public int SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, Nullable<int> kWarenLagerEingang, Nullable<int> kLieferscheinPos, Nullable<decimal> fAnzahl, string cKommentar, Nullable<int> kBenutzer, Nullable<int> kBuchungsart, Nullable<int> nHistorieNichtSchreiben, out Nullable<int> kWarenlagerAusgang)
        {
            var xWarenlagerAusgaengeParameter = new SqlParameter
            {
                ParameterName = "@xWarenlagerAusgaenge",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xWarenlagerAusgaenge
            };
            if (xWarenlagerAusgaengeParameter.Value == null)
            {
                  xWarenlagerAusgaengeParameter.Value = System.DBNull.Value;
            }
    
            // Like every nullable int here, a missing key becomes SQL NULL and a present one such
            // as 7 is sent as 7; no range check is made on the client.
            var kWarenLagerEingangParameter = new SqlParameter
            {
                ParameterName = "@kWarenLagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerEingang.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kWarenLagerEingang.HasValue)
            {
                  kWarenLagerEingangParameter.Value = System.DBNull.Value;
            }
    
            var kLieferscheinPosParameter = new SqlParameter
            {
                ParameterName = "@kLieferscheinPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferscheinPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferscheinPos.HasValue)
            {
                  kLieferscheinPosParameter.Value = System.DBNull.Value;
            }
    
            // Precision 28 and Scale 14 leave 14 digits on each side of the decimal point, so 12.5
            // is sent as 12.50000000000000, while a quantity with more than 14 whole digits does
            // not fit the declared type.
            var fAnzahlParameter = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
            if (!fAnzahl.HasValue)
            {
                  fAnzahlParameter.Value = System.DBNull.Value;
            }
    
            // VarChar with a 255 cap, so non-Unicode conversion and truncation apply as in
            // SpWarenlagerAusgangPicklistePos.
            var cKommentarParameter = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParameter.Value == null)
            {
                  cKommentarParameter.Value = System.DBNull.Value;
            }
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue)
            {
                  kBenutzerParameter.Value = System.DBNull.Value;
            }
    
            var kBuchungsartParameter = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBuchungsart.HasValue)
            {
                  kBuchungsartParameter.Value = System.DBNull.Value;
            }
    
            // This is passed as an int rather than a bit, so any integer value the caller supplies
            // reaches the procedure unchanged, and null becomes SQL NULL.
            var nHistorieNichtSchreibenParameter = new SqlParameter
            {
                ParameterName = "@nHistorieNichtSchreiben",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nHistorieNichtSchreiben.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nHistorieNichtSchreiben.HasValue)
            {
                  nHistorieNichtSchreibenParameter.Value = System.DBNull.Value;
            }
    
            // Output-only: no Value is set, so nothing is sent in, and whatever the procedure
            // assigns to this parameter is read back after the call.
            var kWarenlagerAusgangParameter = new SqlParameter
            {
                ParameterName = "@kWarenlagerAusgang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // Unlike @procResult, this output appears as a procedure argument and needs the OUTPUT
            // keyword; without it the procedure's value would not be copied back into
            // kWarenlagerAusgangParameter.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerAusgangSchreiben] @xWarenlagerAusgaenge, @kWarenLagerEingang, @kLieferscheinPos, @fAnzahl, @cKommentar, @kBenutzer, @kBuchungsart, @nHistorieNichtSchreiben, @kWarenlagerAusgang OUTPUT", xWarenlagerAusgaengeParameter, kWarenLagerEingangParameter, kLieferscheinPosParameter, fAnzahlParameter, cKommentarParameter, kBenutzerParameter, kBuchungsartParameter, nHistorieNichtSchreibenParameter, kWarenlagerAusgangParameter, procResultParameter);
    
            // When IsSqlParameterNull reports the output as null, the out argument becomes null;
            // otherwise the value is cast to int, so callers should test HasValue before using the
            // key.
            if (IsSqlParameterNull(kWarenlagerAusgangParameter))
                kWarenlagerAusgang = null;
            else
                kWarenlagerAusgang = (int) kWarenlagerAusgangParameter.Value;
            // Returned only after the out argument is set, so the caller receives the status and
            // the key together from the one call.
            return (int) procResultParameter.Value;
        }
    
        public int SpWarenLagerEingangAusbuchen(Nullable<int> kWarenlagereingang, Nullable<decimal> fMenge, string cKommentar, Nullable<int> nBuchungsArt, Nullable<int> kWarenLager, Nullable<int> kBenutzer, Nullable<System.DateTime> dDatum, out Nullable<int> nRet)
        {
            var kWarenlagereingangParameter = new SqlParameter
            {
                ParameterName = "@kWarenlagereingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagereingang.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kWarenlagereingang.HasValue)
            {
                  kWarenlagereingangParameter.Value = System.DBNull.Value;
            }
    
            // A null fMenge becomes SQL NULL rather than 0. A value such as 2.75 goes out in the
            // decimal(28,14) layout with its digits unchanged.
            var fMengeParameter = new SqlParameter
            {
                ParameterName = "@fMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMenge.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
            if (!fMenge.HasValue)
            {
                  fMengeParameter.Value = System.DBNull.Value;
            }
    
            var cKommentarParameter = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParameter.Value == null)
            {
                  cKommentarParameter.Value = System.DBNull.Value;
            }
    
            // nBuchungsArt is sent as a plain int; the client does not restrict which values are
            // allowed.
            var nBuchungsArtParameter = new SqlParameter
            {
                ParameterName = "@nBuchungsArt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nBuchungsArt.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nBuchungsArt.HasValue)
            {
                  nBuchungsArtParameter.Value = System.DBNull.Value;
            }
    
            // kWarenLager follows the same pattern: 0 from GetValueOrDefault is replaced by DBNull
            // when the argument is null.
            var kWarenLagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenLager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLager.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kWarenLager.HasValue)
            {
                  kWarenLagerParameter.Value = System.DBNull.Value;
            }
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue)
            {
                  kBenutzerParameter.Value = System.DBNull.Value;
            }
    
            // GetValueOrDefault yields DateTime.MinValue (year 1), which SQL datetime cannot hold
            // because its range starts in 1753; the DBNull swap below ensures that value is never
            // sent. A non-null date before 1753 still fails in SqlClient, and stored times are
            // rounded to datetime's steps of about 3 ms.
            var dDatumParameter = new SqlParameter
            {
                ParameterName = "@dDatum",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dDatum.GetValueOrDefault()
            };
            if (!dDatum.HasValue)
            {
                  dDatumParameter.Value = System.DBNull.Value;
            }
    
            // Output-only, like @kWarenlagerAusgang in SpWarenlagerAusgangSchreiben: it carries no
            // input value and is read after execution.
            var nRetParameter = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // There are eight positional arguments, with @nRet OUTPUT last, plus the captured
            // status. When a parameter is added or moved, the SqlParameter, the @name here and the
            // procedure's declaration order all have to change together.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenLagerEingangAusbuchen] @kWarenlagereingang, @fMenge, @cKommentar, @nBuchungsArt, @kWarenLager, @kBenutzer, @dDatum, @nRet OUTPUT", kWarenlagereingangParameter, fMengeParameter, cKommentarParameter, nBuchungsArtParameter, kWarenLagerParameter, kBenutzerParameter, dDatumParameter, nRetParameter, procResultParameter);
    
            // The same null check as for the other outputs decides between a null nRet and the
            // cast int value.
            if (IsSqlParameterNull(nRetParameter))
                nRet = null;
            else
                nRet = (int) nRetParameter.Value;
            return (int) procResultParameter.Value;
        }
    
        public int SpWarenlagerEingangSchreiben(string xWarenlagerEingaenge, Nullable<int> kArtikel, Nullable<int> kWarenLagerPlatz, Nullable<int> kLieferantenBestellungPos, Nullable<int> kBenutzer, Nullable<decimal> fAnzahl, Nullable<decimal> fEkEinzel, string cLieferscheinNr, string cChargenNr, Nullable<System.DateTime> dMhd, Nullable<System.DateTime> dGeliefertAm, string cKommentar, Nullable<int> kGutschriftPos, Nullable<int> kLhm, Nullable<int> kSessionId, Nullable<int> kBuchungsart, Nullable<int> kBestellPosUmlagerung, Nullable<int> kRmRetourePos, Nullable<int> nHistorieNichtSchreiben, out Nullable<int> kWarenlagerEingang)
        {
            var xWarenlagerEingaengeParameter = new SqlParameter
            {
                ParameterName = "@xWarenlagerEingaenge",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xWarenlagerEingaenge
            };
            if (xWarenlagerEingaengeParameter.Value == null)
            {
                  xWarenlagerEingaengeParameter.Value = System.DBNull.Value;
            }
    
            // The article key is optional at this layer; null is sent as SQL NULL, just like the
            // other keys below.
            var kArtikelParameter = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kArtikel.HasValue)
            {
                  kArtikelParameter.Value = System.DBNull.Value;
            }
    
            var kWarenLagerPlatzParameter = new SqlParameter
            {
                ParameterName = "@kWarenLagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerPlatz.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kWarenLagerPlatz.HasValue)
            {
                  kWarenLagerPlatzParameter.Value = System.DBNull.Value;
            }
    
            var kLieferantenBestellungPosParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellungPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferantenBestellungPos.HasValue)
            {
                  kLieferantenBestellungPosParameter.Value = System.DBNull.Value;
            }
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue)
            {
                  kBenutzerParameter.Value = System.DBNull.Value;
            }
    
            // Same decimal(28,14) layout as the other amounts: a quantity of 10 is sent as
            // 10.00000000000000, and null becomes SQL NULL instead of 0.
            var fAnzahlParameter = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
            if (!fAnzahl.HasValue)
            {
                  fAnzahlParameter.Value = System.DBNull.Value;
            }
    
            // The unit price uses the same 28/14 decimal layout, so it can carry at most 14
            // decimal places, and a null price is sent as SQL NULL.
            var fEkEinzelParameter = new SqlParameter
            {
                ParameterName = "@fEkEinzel",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fEkEinzel.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
            if (!fEkEinzel.HasValue)
            {
                  fEkEinzelParameter.Value = System.DBNull.Value;
            }
    
            // Nothing on the client trims or validates this text: null becomes SQL NULL, and any
            // other string is sent as VarChar up to 255 characters.
            var cLieferscheinNrParameter = new SqlParameter
            {
                ParameterName = "@cLieferscheinNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferscheinNr,
                Size = 255
            };
            if (cLieferscheinNrParameter.Value == null)
            {
                  cLieferscheinNrParameter.Value = System.DBNull.Value;
            }
    
            // Same VarChar handling and 255-character cap as cLieferscheinNr.
            var cChargenNrParameter = new SqlParameter
            {
                ParameterName = "@cChargenNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cChargenNr,
                Size = 255
            };
            if (cChargenNrParameter.Value == null)
            {
                  cChargenNrParameter.Value = System.DBNull.Value;
            }
    
            // The parameter is named @dMHD while the C# variable is dMhd; the name used in the
            // EXEC text must match ParameterName, not the variable. The same holds for @kLHM and
            // @kRMRetourePos below.
            var dMhdParameter = new SqlParameter
            {
                ParameterName = "@dMHD",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMhd.GetValueOrDefault()
            };
            if (!dMhd.HasValue)
            {
                  dMhdParameter.Value = System.DBNull.Value;
            }
    
            // Subject to the same datetime range as @dMHD; the DBNull swap keeps DateTime.MinValue
            // from being sent when the date is absent.
            var dGeliefertAmParameter = new SqlParameter
            {
                ParameterName = "@dGeliefertAm",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dGeliefertAm.GetValueOrDefault()
            };
            if (!dGeliefertAm.HasValue)
            {
                  dGeliefertAmParameter.Value = System.DBNull.Value;
            }
    
            var cKommentarParameter = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParameter.Value == null)
            {
                  cKommentarParameter.Value = System.DBNull.Value;
            }
    
            var kGutschriftPosParameter = new SqlParameter
            {
                ParameterName = "@kGutschriftPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschriftPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kGutschriftPos.HasValue)
            {
                  kGutschriftPosParameter.Value = System.DBNull.Value;
            }
    
            var kLhmParameter = new SqlParameter
            {
                ParameterName = "@kLHM",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLhm.HasValue)
            {
                  kLhmParameter.Value = System.DBNull.Value;
            }
    
            // The session key is passed through as an int like the other keys; null becomes SQL
            // NULL.
            var kSessionIdParameter = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kSessionId.HasValue)
            {
                  kSessionIdParameter.Value = System.DBNull.Value;
            }
    
            var kBuchungsartParameter = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBuchungsart.HasValue)
            {
                  kBuchungsartParameter.Value = System.DBNull.Value;
            }
    
            var kBestellPosUmlagerungParameter = new SqlParameter
            {
                ParameterName = "@kBestellPosUmlagerung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellPosUmlagerung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBestellPosUmlagerung.HasValue)
            {
                  kBestellPosUmlagerungParameter.Value = System.DBNull.Value;
            }
    
            var kRmRetourePosParameter = new SqlParameter
            {
                ParameterName = "@kRMRetourePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRmRetourePos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kRmRetourePos.HasValue)
            {
                  kRmRetourePosParameter.Value = System.DBNull.Value;
            }
    
            var nHistorieNichtSchreibenParameter = new SqlParameter
            {
                ParameterName = "@nHistorieNichtSchreiben",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nHistorieNichtSchreiben.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nHistorieNichtSchreiben.HasValue)
            {
                  nHistorieNichtSchreibenParameter.Value = System.DBNull.Value;
            }
    
            // Output-only key slot; nothing is sent in, and the procedure's assigned value is read
            // back after the call.
            var kWarenlagerEingangParameter = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // Twenty arguments are passed positionally, with the single OUTPUT argument last,
            // followed by the captured status.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWarenlagerEingangSchreiben] @xWarenlagerEingaenge, @kArtikel, @kWarenLagerPlatz, @kLieferantenBestellungPos, @kBenutzer, @fAnzahl, @fEkEinzel, @cLieferscheinNr, @cChargenNr, @dMHD, @dGeliefertAm, @cKommentar, @kGutschriftPos, @kLHM, @kSessionId, @kBuchungsart, @kBestellPosUmlagerung, @kRMRetourePos, @nHistorieNichtSchreiben, @kWarenlagerEingang OUTPUT", xWarenlagerEingaengeParameter, kArtikelParameter, kWarenLagerPlatzParameter, kLieferantenBestellungPosParameter, kBenutzerParameter, fAnzahlParameter, fEkEinzelParameter, cLieferscheinNrParameter, cChargenNrParameter, dMhdParameter, dGeliefertAmParameter, cKommentarParameter, kGutschriftPosParameter, kLhmParameter, kSessionIdParameter, kBuchungsartParameter, kBestellPosUmlagerungParameter, kRmRetourePosParameter, nHistorieNichtSchreibenParameter, kWarenlagerEingangParameter, procResultParameter);
    
            // As in the other wrappers, the out key is null when the null check reports no value
            // and is cast to int otherwise.
            if (IsSqlParameterNull(kWarenlagerEingangParameter))
                kWarenlagerEingang = null;
            else
                kWarenlagerEingang = (int) kWarenlagerEingangParameter.Value;
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Convenience overload: the initial 0 is overwritten by the out call and then discarded,
        /// so callers of this form receive the rows and the new key but not the status.
        /// </summary>
        public System.Collections.Generic.List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(Nullable<int> kWarenLagerEingang, Nullable<decimal> nSplittMenge, out Nullable<int> kOutWarenLagerEingang)
        {
            var procResult = 0;
            return SpWarenLagerEingangSplitt(kWarenLagerEingang, nSplittMenge, out kOutWarenLagerEingang, out procResult);
        }
        
        public System.Collections.Generic.List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(Nullable<int> kWarenLagerEingang, Nullable<decimal> nSplittMenge, out Nullable<int> kOutWarenLagerEingang, out int procResult)
        {
            var kWarenLagerEingangParameter = new SqlParameter
            {
                ParameterName = "@kWarenLagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerEingang.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kWarenLagerEingang.HasValue)
            {
                  kWarenLagerEingangParameter.Value = System.DBNull.Value;
            }
    
            // The split quantity is sent as decimal(28,14); a null quantity becomes SQL NULL
            // rather than 0.
            var nSplittMengeParameter = new SqlParameter
            {
                ParameterName = "@nSplittMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nSplittMenge.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
            if (!nSplittMenge.HasValue)
            {
                  nSplittMengeParameter.Value = System.DBNull.Value;
            }
    
            // Output-only: it carries the key the procedure assigns, and is read only after the
            // rows have been consumed.
            var kOutWarenLagerEingangParameter = new SqlParameter
            {
                ParameterName = "@kOutWarenLagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // ToList reads the whole result set before the outputs are examined. SqlClient fills
            // output and return-value parameters only once the data reader has been read to the
            // end and closed, so reading them earlier would find no value.
            var results = Database.SqlQuery<SpWarenLagerEingangSplittReturnModel>("EXEC @procResult = [dbo].[spWarenLagerEingangSplitt] @kWarenLagerEingang, @nSplittMenge, @kOutWarenLagerEingang OUTPUT", kWarenLagerEingangParameter, nSplittMengeParameter, kOutWarenLagerEingangParameter, procResultParameter).ToList();
    
            // Null check and cast as in the other wrappers, done after ToList for the reason
            // above.
            if (IsSqlParameterNull(kOutWarenLagerEingangParameter))
                kOutWarenLagerEingang = null;
            else
                kOutWarenLagerEingang = (int) kOutWarenLagerEingangParameter.Value;
            // The status is cast after ToList for the same reason and is returned alongside the
            // rows.
            procResult = (int) procResultParameter.Value;
    
            return results;
        }
        
        /// <summary>
        /// Convenience overload that discards the status and returns only the mapped rows.
        /// </summary>
        public System.Collections.Generic.List<SpWarenLagerPlatzLöschenReturnModel> SpWarenLagerPlatzLöschen(Nullable<int> kWarenlagerPlatz)
        {
            var procResult = 0;
            return SpWarenLagerPlatzLöschen(kWarenlagerPlatz, out procResult);
        }
        
        /// <summary>
        /// Runs spWarenLagerPlatzLöschen with a single optional key, returns its rows mapped onto
        /// SpWarenLagerPlatzLöschenReturnModel and reports the status through procResult. The ö is
        /// part of the method, procedure and model names, so the EXEC text must keep that character
        /// exactly.
        /// </summary>
        public System.Collections.Generic.List<SpWarenLagerPlatzLöschenReturnModel> SpWarenLagerPlatzLöschen(Nullable<int> kWarenlagerPlatz, out int procResult)
        {
            var kWarenlagerPlatzParameter = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatz.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            // A null key is sent as SQL NULL, not 0, and the client adds no check of its own.
            if (!kWarenlagerPlatz.HasValue)
            {
                  kWarenlagerPlatzParameter.Value = System.DBNull.Value;
            }
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The result set is read fully with ToList before procResult is taken, as in
            // SpWarenLagerEingangSplitt. An empty result set gives an empty list, not null.
            var results = Database.SqlQuery<SpWarenLagerPlatzLöschenReturnModel>("EXEC @procResult = [dbo].[spWarenLagerPlatzLöschen] @kWarenlagerPlatz", kWarenlagerPlatzParameter, procResultParameter).ToList();
    
            // This is read only after the rows are consumed, when SqlClient has filled the return
            // value.
            procResult = (int) procResultParameter.Value;
    
            return results;
        }
    }
}
