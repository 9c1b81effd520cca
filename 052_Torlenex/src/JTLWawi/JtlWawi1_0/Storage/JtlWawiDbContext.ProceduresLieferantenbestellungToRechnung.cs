/*
 * Wraps SQL Server stored procedures from the Lieferantenbestellung, Maintenance, Pos, pps and
 * Rechnung schemas as methods on the Entity Framework 6 context, one procedure per method. Each
 * method builds one SqlParameter per procedure argument and turns a missing nullable value or null
 * reference into DBNull.Value. It adds an output parameter that receives the procedure's integer
 * return status through "EXEC @procResult = ...", runs the statement through Database and returns
 * that status. Procedures that yield rows run through SqlQuery and are materialized into
 * ReturnModel lists, each with an overload that drops the status. None of the methods keeps state
 * between calls; they share only the context's connection.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration.Conventions;
using DbTool.Common;
using Catel.Data;

//ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Entity;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Creates a supplier order position by calling spLieferantenBestellungPosErstellen with
        /// twenty input values. It returns the procedure's return status and hands back the new
        /// position key through kLieferantenbestellungPos, or null when the output comes back null.
        /// Every input may be null, and null reaches the procedure as SQL NULL rather than as 0 or
        /// an empty value. Position data can be given either as individual columns or as an XML
        /// document in xLieferantenbestellungPos.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungPosErstellen(int? kLieferantenbestellung, string xLieferantenbestellungPos, int? nStatus, int? kArtikel, string cArtNr, string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, decimal? fUst, decimal? fMenge, string cHinweis, decimal? fEkNetto, int? nPosTyp, string cNameLieferant, int? nLiefertage, DateTime? dLieferdatum, int? nSort, int? kLieferscheinPos, string cVpeEinheit, decimal? nVpeMenge, out int? kLieferantenbestellungPos)
        {
            // Nullable ints follow the same two-step pattern throughout the file.
            // GetValueOrDefault fills Value, and the HasValue check that follows swaps in DBNull.
            // For example, kLieferantenbestellung = null first yields 0, then becomes DBNull, so
            // the procedure sees NULL and never a key of 0. Precision 10 and Scale 0 match SQL int
            // and have no effect on how the value is sent.
            var paramkLieferantenbestellung = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenbestellung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            // Without this swap a missing order key would be sent as 0. The procedure could not
            // tell that apart from a real value.
            if (!kLieferantenbestellung.HasValue) { paramkLieferantenbestellung.Value = DBNull.Value; }
            // The XML is passed as a plain string. SQL Server parses it on the server, so
            // malformed XML fails there when the command executes, not here.
            var paramxLieferantenbestellungPos = new SqlParameter
            {
                ParameterName = "@xLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xLieferantenbestellungPos
            };
            // A null reference would make SqlClient omit the argument instead of sending NULL.
            // Replacing it with DBNull keeps the positional argument list in the EXEC text
            // complete.
            if (paramxLieferantenbestellungPos.Value == null) { paramxLieferantenbestellungPos.Value = DBNull.Value; }
            var paramnStatus = new SqlParameter
            {
                ParameterName = "@nStatus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nStatus.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nStatus.HasValue) { paramnStatus.Value = DBNull.Value; }
            var paramkArtikel = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kArtikel.HasValue) { paramkArtikel.Value = DBNull.Value; }
            // For variable-length types SqlClient sends at most Size characters. An article number
            // longer than 255 characters is therefore cut to 255 before it reaches the procedure.
            var paramcArtNr = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 255
            };
            if (paramcArtNr.Value == null) { paramcArtNr.Value = DBNull.Value; }
            var paramcLieferantenArtNr = new SqlParameter
            {
                ParameterName = "@cLieferantenArtNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferantenArtNr,
                Size = 255
            };
            if (paramcLieferantenArtNr.Value == null) { paramcLieferantenArtNr.Value = DBNull.Value; }
            var paramcName = new SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cName,
                Size = 255
            };
            if (paramcName.Value == null) { paramcName.Value = DBNull.Value; }
            // Same 255-character limit as the other name fields. Only the reference check applies,
            // so an empty string is sent as an empty string, not as NULL.
            var paramcLieferantenBezeichnung = new SqlParameter
            {
                ParameterName = "@cLieferantenBezeichnung",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferantenBezeichnung,
                Size = 255
            };
            if (paramcLieferantenBezeichnung.Value == null) { paramcLieferantenBezeichnung.Value = DBNull.Value; }
            // Tax, quantity, net purchase price and packaging quantity are all sent as
            // decimal(25,13): up to 12 digits before the point and 13 after. A value with more
            // than 13 fractional digits is rounded to 13 by SqlClient. The C# parameter is named
            // fUst while the SQL parameter is @fUST; only the SQL name matters for binding.
            var paramfUST = new SqlParameter
            {
                ParameterName = "@fUST",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fUst.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!fUst.HasValue) { paramfUST.Value = DBNull.Value; }
            var paramfMenge = new SqlParameter
            {
                ParameterName = "@fMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMenge.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!fMenge.HasValue) { paramfMenge.Value = DBNull.Value; }
            // The note field allows 2000 characters, unlike the 255 used for the other text
            // fields. Longer notes are truncated to 2000 before sending.
            var paramcHinweis = new SqlParameter
            {
                ParameterName = "@cHinweis",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cHinweis,
                Size = 2000
            };
            if (paramcHinweis.Value == null) { paramcHinweis.Value = DBNull.Value; }
            var paramfEKNetto = new SqlParameter
            {
                ParameterName = "@fEKNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fEkNetto.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!fEkNetto.HasValue) { paramfEKNetto.Value = DBNull.Value; }
            // nPosTyp is passed through as an integer code without any check here. The meaning of
            // each code is decided by the procedure.
            var paramnPosTyp = new SqlParameter
            {
                ParameterName = "@nPosTyp",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nPosTyp.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nPosTyp.HasValue) { paramnPosTyp.Value = DBNull.Value; }
            var paramcNameLieferant = new SqlParameter
            {
                ParameterName = "@cNameLieferant",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cNameLieferant,
                Size = 255
            };
            if (paramcNameLieferant.Value == null) { paramcNameLieferant.Value = DBNull.Value; }
            var paramnLiefertage = new SqlParameter
            {
                ParameterName = "@nLiefertage",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLiefertage.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nLiefertage.HasValue) { paramnLiefertage.Value = DBNull.Value; }
            // No precision is set for datetime. When dLieferdatum is null, GetValueOrDefault gives
            // DateTime.MinValue, which lies outside the SQL datetime range. The next line replaces
            // it with DBNull before execution, so that value is never sent.
            var paramdLieferdatum = new SqlParameter
            {
                ParameterName = "@dLieferdatum",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dLieferdatum.GetValueOrDefault()
            };
            if (!dLieferdatum.HasValue) { paramdLieferdatum.Value = DBNull.Value; }
            var paramnSort = new SqlParameter
            {
                ParameterName = "@nSort",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nSort.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nSort.HasValue) { paramnSort.Value = DBNull.Value; }
            // kLieferscheinPos is optional like the other keys. Null becomes SQL NULL through the
            // HasValue check below.
            var paramkLieferscheinPos = new SqlParameter
            {
                ParameterName = "@kLieferscheinPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferscheinPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferscheinPos.HasValue) { paramkLieferscheinPos.Value = DBNull.Value; }
            var paramcVPEEinheit = new SqlParameter
            {
                ParameterName = "@cVPEEinheit",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cVpeEinheit,
                Size = 255
            };
            if (paramcVPEEinheit.Value == null) { paramcVPEEinheit.Value = DBNull.Value; }
            // The C# name nVpeMenge suggests an integer, but it is a decimal sent with the same
            // 25,13 shape as fMenge.
            var paramnVPEMenge = new SqlParameter
            {
                ParameterName = "@nVPEMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVpeMenge.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if (!nVpeMenge.HasValue) { paramnVPEMenge.Value = DBNull.Value; }
            // This is the only parameter of this method with Direction Output, and it has no
            // Value. The server writes the new position key into it because the EXEC text marks
            // @kLieferantenbestellungPos as OUTPUT.
            var paramkLieferantenbestellungPos = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            // This parameter is not one of the procedure's arguments. It is the variable that
            // "EXEC @procResult =" assigns the procedure's return status to. Every method in the
            // file declares it the same way and reads it after execution.
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // SqlClient binds parameters by name, so the order of the array does not matter. The
            // order of the names inside the EXEC text does matter, because the procedure receives
            // them positionally. Reordering them there would feed values into the wrong procedure
            // arguments.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungPosErstellen] @kLieferantenbestellung, @xLieferantenbestellungPos, @nStatus, @kArtikel, @cArtNr, @cLieferantenArtNr, @cName, @cLieferantenBezeichnung, @fUST, @fMenge, @cHinweis, @fEKNetto, @nPosTyp, @cNameLieferant, @nLiefertage, @dLieferdatum, @nSort, @kLieferscheinPos, @cVPEEinheit, @nVPEMenge, @kLieferantenbestellungPos OUTPUT", new[] { paramkLieferantenbestellung, paramxLieferantenbestellungPos, paramnStatus, paramkArtikel, paramcArtNr, paramcLieferantenArtNr, paramcName, paramcLieferantenBezeichnung, paramfUST, paramfMenge, paramcHinweis, paramfEKNetto, paramnPosTyp, paramcNameLieferant, paramnLiefertage, paramdLieferdatum, paramnSort, paramkLieferscheinPos, paramcVPEEinheit, paramnVPEMenge, paramkLieferantenbestellungPos, paramprocResult});
            // The output is read only after ExecuteSqlCommand returns, since SqlClient fills
            // output parameters once the command has completed. A NULL output yields null,
            // otherwise the value is unboxed to int.
            kLieferantenbestellungPos = IsSqlParameterNull(paramkLieferantenbestellungPos) ? null : (int?)paramkLieferantenbestellungPos.Value;
            // EXEC assigns the procedure's return status, which T-SQL sets to 0 when the procedure
            // returns no explicit value. The unboxing to int relies on that status being present.
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Deletes supplier order positions through spLieferantenBestellungPosLoeschen, taking
        /// either an XML list of positions or a single position key. Both may be null and are then
        /// sent as SQL NULL. The procedure's return status is passed back unchanged.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungPosLoeschen(string xLieferantenbestellungPos, int? kLieferantenbestellungPos)
        {
            var paramxLieferantenbestellungPos = new SqlParameter
            {
                ParameterName = "@xLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xLieferantenbestellungPos
            };
            // A null XML string becomes DBNull so that the EXEC text's two positional arguments
            // both receive a value.
            if (paramxLieferantenbestellungPos.Value == null) { paramxLieferantenbestellungPos.Value = DBNull.Value; }
            var paramkLieferantenbestellungPos = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenbestellungPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferantenbestellungPos.HasValue) { paramkLieferantenbestellungPos.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Only the return status comes back; no output parameters or rows are read.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungPosLoeschen] @xLieferantenbestellungPos, @kLieferantenbestellungPos", new[] { paramxLieferantenbestellungPos, paramkLieferantenbestellungPos, paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Sets the status of the supplier order kLieferantenBestellung to nStatus through
        /// spLieferantenBestellungStatusAendern and returns the procedure's status code. Null for
        /// either argument is sent as SQL NULL.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungStatusAendern(int? kLieferantenBestellung, int? nStatus)
        {
            var paramkLieferantenBestellung = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            // For example, kLieferantenBestellung = null becomes 0 via GetValueOrDefault, then
            // DBNull here, so the procedure receives NULL and not order 0.
            if (!kLieferantenBestellung.HasValue) { paramkLieferantenBestellung.Value = DBNull.Value; }
            var paramnStatus = new SqlParameter
            {
                ParameterName = "@nStatus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nStatus.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!nStatus.HasValue) { paramnStatus.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The SQL parameter here is @kLieferantenBestellung with a capital B. The binding only
            // has to match this SqlParameter name, not the casing used in other methods.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungStatusAendern] @kLieferantenBestellung, @nStatus", new[] { paramkLieferantenBestellung, paramnStatus, paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Calls spLieferantenBestellungStatusUpdate for one supplier order, with
        /// nStatusAuchZuruecksetzten passed as an int flag. The value is forwarded unchanged and
        /// interpreted only by the procedure.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungStatusUpdate(int? kLieferantenbestellung, int? nStatusAuchZuruecksetzten)
        {
            var paramkLieferantenbestellung = new SqlParameter
            {
                ParameterName = "@kLieferantenbestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenbestellung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kLieferantenbestellung.HasValue) { paramkLieferantenbestellung.Value = DBNull.Value; }
            var paramnStatusAuchZuruecksetzten = new SqlParameter
            {
                ParameterName = "@nStatusAuchZuruecksetzten",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nStatusAuchZuruecksetzten.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            // An absent flag is sent as NULL, not as 0, so the procedure's own handling of NULL
            // decides the behaviour in that case.
            if (!nStatusAuchZuruecksetzten.HasValue) { paramnStatusAuchZuruecksetzten.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Same calling shape as the other status methods: two positional inputs and the return
            // status captured through @procResult.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungStatusUpdate] @kLieferantenbestellung, @nStatusAuchZuruecksetzten", new[] { paramkLieferantenbestellung, paramnStatusAuchZuruecksetzten, paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Runs Maintenance.spBestandAktualisieren for an article given by key, by article number,
        /// or by both. The return status is passed back to the caller.
        /// </summary>
        public int Maintenance_SpBestandAktualisieren(int? kArtikel, string cArtNr)
        {
            var paramkArtikel = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kArtikel.HasValue) { paramkArtikel.Value = DBNull.Value; }
            // The article number is limited to 100 characters here, while the order-position
            // method allows 255. Longer values are truncated to 100 before sending.
            var paramcArtNr = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 100
            };
            if (paramcArtNr.Value == null) { paramcArtNr.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Both arguments are always supplied positionally, as NULL when absent. Which one the
            // procedure uses is decided on the server.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spBestandAktualisieren] @kArtikel, @cArtNr", new[] { paramkArtikel, paramcArtNr, paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Calls Maintenance.spCopyUserSettings with a source user key, a target user key and a
        /// byte type selector, and returns the procedure's status.
        /// </summary>
        public int Maintenance_SpCopyUserSettings(int? kBenutzerQuelle, int? kBenutzerZiel, byte? nType)
        {
            var paramkBenutzerQuelle = new SqlParameter
            {
                ParameterName = "@kBenutzerQuelle",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzerQuelle.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzerQuelle.HasValue) { paramkBenutzerQuelle.Value = DBNull.Value; }
            var paramkBenutzerZiel = new SqlParameter
            {
                ParameterName = "@kBenutzerZiel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzerZiel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzerZiel.HasValue) { paramkBenutzerZiel.Value = DBNull.Value; }
            // TinyInt covers 0 to 255, which is exactly the range of byte, so no value of nType
            // can overflow. Precision 3 reflects that three-digit range.
            var paramnType = new SqlParameter
            {
                ParameterName = "@nType",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nType.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
            if (!nType.HasValue) { paramnType.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spCopyUserSettings] @kBenutzerQuelle, @kBenutzerZiel, @nType", new[] { paramkBenutzerQuelle, paramkBenutzerZiel, paramnType, paramprocResult});
            return (int)paramprocResult.Value;
        }
        /// <summary>
        /// Convenience overload that runs the same query and discards the return status into a
        /// local that is never read.
        /// </summary>
        public List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpDeadlocksFromDiskReturnModel> Maintenance_SpDeadlocksFromDisk()
        {
            int __;
            return Maintenance_SpDeadlocksFromDisk(out __);
        }
        /// <summary>
        /// Returns the rows produced by Maintenance.spDeadlocksFromDisk, each mapped by column name
        /// onto Maintenance_SpDeadlocksFromDiskReturnModel. The return status is returned
        /// separately through procResult.
        /// </summary>
        public List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpDeadlocksFromDiskReturnModel> Maintenance_SpDeadlocksFromDisk(out int procResult)
        {
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ToList reads every row before the status is touched. SqlClient fills output
            // parameters only after the data reader has been consumed and closed, so reading
            // paramprocResult while results are still being enumerated would not give the return
            // status.
            var procResultData = this.Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpDeadlocksFromDiskReturnModel>("EXEC @procResult = [Maintenance].[spDeadlocksFromDisk] ", new[] { paramprocResult}).ToList();
            // Because of the ToList above, this line runs after the result set is finished, when
            // the return status is available.
            procResult = (int)paramprocResult.Value;

            return procResultData;
        }
        /// <summary>
        /// Runs Maintenance.spGarbageCollection without arguments and returns only its return
        /// status. The trailing space after the procedure name in the EXEC text is harmless.
        /// </summary>
        public int Maintenance_SpGarbageCollection()
        {
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spGarbageCollection] ", new[] { paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Like the garbage collection call above but for
        /// spGarbageCollection_UnreferenzierteBilderLoeschen. No input, status code only.
        /// </summary>
        public int Maintenance_SpGarbageCollectionUnreferenzierteBilderLoeschen()
        {
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spGarbageCollection_UnreferenzierteBilderLoeschen] ", new[] { paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Runs spGarbageCollection_UnreferenzierteFilesLoeschen and returns its status. Nothing
        /// else is read back.
        /// </summary>
        public int Maintenance_SpGarbageCollectionUnreferenzierteFilesLoeschen()
        {
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spGarbageCollection_UnreferenzierteFilesLoeschen] ", new[] { paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Runs spGarbageCollection_VerwaistePicklistenLoeschen and returns its status. The four
        /// garbage collection methods can be called independently of each other.
        /// </summary>
        public int Maintenance_SpGarbageCollectionVerwaistePicklistenLoeschen()
        {
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spGarbageCollection_VerwaistePicklistenLoeschen] ", new[] { paramprocResult});
            return (int)paramprocResult.Value;
        }
        /// <summary>
        /// Overload that returns only the rows of the health check and drops the status code.
        /// </summary>
        public List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpHealthCheckReturnModel> Maintenance_SpHealthCheck()
        {
            int __;
            return Maintenance_SpHealthCheck(out __);
        }
        /// <summary>
        /// Runs Maintenance.spHealthCheck and materializes its rows into
        /// Maintenance_SpHealthCheckReturnModel objects. The return status is passed back through
        /// procResult once all rows have been read.
        /// </summary>
        public List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpHealthCheckReturnModel> Maintenance_SpHealthCheck(out int procResult)
        {
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // As with the deadlock query, ToList must finish before the output value is read,
            // otherwise the status is not yet filled in.
            var procResultData = this.Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpHealthCheckReturnModel>("EXEC @procResult = [Maintenance].[spHealthCheck] ", new[] { paramprocResult}).ToList();
            procResult = (int)paramprocResult.Value;

            return procResultData;
        }

        /// <summary>
        /// Passes a table of customers to Maintenance.spKundenDatenDelete as a table-valued
        /// parameter and returns the procedure's status. The kunden object is handed to SqlClient
        /// as is, so it must be a value SqlClient accepts for a Structured parameter.
        /// </summary>
        public int Maintenance_SpKundenDatenDelete(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kunden)
        {
            // For Structured parameters, TypeName has to name the server-side table type exactly,
            // schema included. Otherwise SQL Server rejects the call.
            var paramkunden = new SqlParameter
            {
                ParameterName = "@Kunden",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = kunden,
                TypeName = "Maintenance.TYPE_spKundenDatenDelete"
            };
            // A null table is sent as DBNull. The procedure then receives no rows for @Kunden
            // rather than an error from SqlClient about a missing value.
            if (paramkunden.Value == null) { paramkunden.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spKundenDatenDelete] @Kunden", new[] { paramkunden, paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Same argument shape as Maintenance_SpBestandAktualisieren, including the 100-character
        /// article number, but it calls spStuecklistenAktualisieren.
        /// </summary>
        public int Maintenance_SpStuecklistenAktualisieren(int? kArtikel, string cArtNr)
        {
            var paramkArtikel = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kArtikel.HasValue) { paramkArtikel.Value = DBNull.Value; }
            var paramcArtNr = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 100
            };
            if (paramcArtNr.Value == null) { paramcArtNr.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spStuecklistenAktualisieren] @kArtikel, @cArtNr", new[] { paramkArtikel, paramcArtNr, paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Calls Pos.spUpdateEntityTrackingArtikelSonderpreise for one shop key and returns its
        /// status. A null kShop is sent as SQL NULL.
        /// </summary>
        public int Pos_SpUpdateEntityTrackingArtikelSonderpreise(int? kShop)
        {
            var paramkShop = new SqlParameter
            {
                ParameterName = "@kShop",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kShop.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kShop.HasValue) { paramkShop.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Pos].[spUpdateEntityTrackingArtikelSonderpreise] @kShop", new[] { paramkShop, paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Passes a bill-of-materials table and two optional bit flags to
        /// pps.spCalculateAvailableProductionStock and returns the procedure's status.
        /// </summary>
        public int pps_SpCalculateAvailableProductionStock(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType billOfMaterials, bool? nUpdateSupplierStock, bool? nCalculateBottomUp)
        {
            var parambillOfMaterials = new SqlParameter
            {
                ParameterName = "@BillOfMaterials",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = billOfMaterials,
                TypeName = "pps.TYPE_spCalculateAvailableProductionStock"
            };
            if (parambillOfMaterials.Value == null) { parambillOfMaterials.Value = DBNull.Value; }
            // Bit parameters follow the same pattern as the ints. A null bool first becomes false
            // through GetValueOrDefault, then DBNull on the next check, so NULL and false stay
            // distinct for the procedure.
            var paramnUpdateSupplierStock = new SqlParameter
            {
                ParameterName = "@nUpdateSupplierStock",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nUpdateSupplierStock.GetValueOrDefault()
            };
            if (!nUpdateSupplierStock.HasValue) { paramnUpdateSupplierStock.Value = DBNull.Value; }
            var paramnCalculateBottomUp = new SqlParameter
            {
                ParameterName = "@nCalculateBottomUp",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nCalculateBottomUp.GetValueOrDefault()
            };
            if (!nCalculateBottomUp.HasValue) { paramnCalculateBottomUp.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // All three positional inputs are always present in the EXEC text, with absent ones
            // sent as NULL.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [pps].[spCalculateAvailableProductionStock] @BillOfMaterials, @nUpdateSupplierStock, @nCalculateBottomUp", new[] { parambillOfMaterials, paramnUpdateSupplierStock, paramnCalculateBottomUp, paramprocResult});
            return (int)paramprocResult.Value;
        }

        /// <summary>
        /// Sends a table of articles to pps.spUpdateScrapRatio as table type
        /// pps.TYPE_spUpdateScrapRatio and returns the procedure's status.
        /// </summary>
        public int pps_SpUpdateScrapRatio(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel)
        {
            var paramartikel = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "pps.TYPE_spUpdateScrapRatio"
            };
            // A null table becomes DBNull here, matching the other Structured parameters in this
            // file.
            if (paramartikel.Value == null) { paramartikel.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [pps].[spUpdateScrapRatio] @Artikel", new[] { paramartikel, paramprocResult});
            return (int)paramprocResult.Value;
        }
        /// <summary>
        /// Passes order positions as a table-valued parameter, plus an optional bit flag, to
        /// Rechnung.spCanCreateRechnung and returns the procedure's return status. Only that status
        /// is read back; no rows are returned.
        /// </summary>
        public int Rechnung_SpCanCreateRechnung(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kAuftragPositionen, bool? nNurGelieferteMenge)
        {
            // The TypeName is spelled Rechnung.TYPE_spCanCREATERechnung and must name the
            // server-side table type as it exists there.
            var paramkAuftragPositionen = new SqlParameter
            {
                ParameterName = "@kAuftragPositionen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAuftragPositionen,
                TypeName = "Rechnung.TYPE_spCanCREATERechnung"
            };
            if (paramkAuftragPositionen.Value == null) { paramkAuftragPositionen.Value = DBNull.Value; }
            var paramnNurGelieferteMenge = new SqlParameter
            {
                ParameterName = "@nNurGelieferteMenge",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNurGelieferteMenge.GetValueOrDefault()
            };
            // For example, nNurGelieferteMenge = null becomes false, then DBNull, so the procedure
            // sees NULL. Passing false sends 0 instead.
            if (!nNurGelieferteMenge.HasValue) { paramnNurGelieferteMenge.Value = DBNull.Value; }
            var paramprocResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Output parameters can be read only after ExecuteSqlCommand returns, which is why
            // paramprocResult is read after this call.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Rechnung].[spCanCreateRechnung] @kAuftragPositionen, @nNurGelieferteMenge", new[] { paramkAuftragPositionen, paramnNurGelieferteMenge, paramprocResult});
            // Unboxing relies on EXEC always assigning an integer return status, 0 when the
            // procedure sets none.
            return (int)paramprocResult.Value;
        }
    }
}
