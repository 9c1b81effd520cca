/*
 * Wraps a set of SQL Server stored procedures for pick-list positions and stock rebookings as
 * typed methods on the EF6 context. Each wrapper turns its nullable arguments into SqlParameters,
 * sending DBNull for null, and runs the procedure through an EXEC statement in which @procResult
 * captures the return status. Procedures that only change data go through
 * Database.ExecuteSqlCommand. Procedures that return rows go through Database.SqlQuery,
 * materialized with ToList. The one procedure that returns two result sets builds a raw command
 * and maps each set with ObjectContext.Translate. Output parameters are read only after execution
 * has finished, and each is turned into a nullable int after an IsSqlParameterNull check.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.Core.Objects;
    using Catel.Data;
    using System.Collections.Generic;
    using Torlenex.Utils;
    using System.Data;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Common;
    using System.Data.Entity.Infrastructure;
    using Catel.Reflection;
    using System.Data.SqlClient;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        public int SpPicklisteposInBox(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, string cMhd, string cCharge, int? nPickposStatus, out int? nRet)
        {
            // Every nullable input follows this pattern: a null argument becomes DBNull.Value so
            // the procedure sees SQL NULL, and the cast to object lets the ?? operator combine the
            // int? value with DBNull. Precision 10 and Scale 0 describe a plain SQL int.
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kLhmParam = new SqlParameter
            {
                ParameterName = "@kLhm",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Quantities are sent as decimal(28,14), which allows up to 14 digits after the point
            // and leaves 14 before it; for example 2.5 is sent as 2.50000000000000.
            var fPickMengeParam = new SqlParameter
            {
                ParameterName = "@fPickMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fPickMenge ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            // SqlDbType.DateTime maps to SQL Server datetime, whose range is narrower than that of
            // .NET DateTime, so a value such as DateTime.MinValue is rejected when the command
            // runs rather than at this line.
            var dTimestampParam = new SqlParameter
            {
                ParameterName = "@dTimestamp",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dTimestamp ?? (object)DBNull.Value
            };
            // Strings are sent as varchar with Size 255, and SqlClient transmits at most that many
            // characters of a longer input value.
            var cMhdParam = new SqlParameter
            {
                ParameterName = "@cMhd",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cMhd ?? (object)DBNull.Value,
                Size = 255
            };
            var cChargeParam = new SqlParameter
            {
                ParameterName = "@cCharge",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCharge ?? (object)DBNull.Value,
                Size = 255
            };
            var nPickposStatusParam = new SqlParameter
            {
                ParameterName = "@nPickposStatus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nPickposStatus ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Output parameters carry no Value here; after execution SqlClient writes what the
            // procedure assigned into nRetParam.Value.
            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            // Receives the procedure's RETURN status through the "EXEC @procResult = ..." form.
            // SQL Server yields 0 when a procedure ends without an explicit RETURN value, so after
            // a successful call this value is set.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // Arguments are passed by position, so the order of names in this EXEC text must
            // follow the procedure's declared parameter order, not the order of the SqlParameter
            // list. @nRet needs the OUTPUT keyword, or its value is not sent back. An error raised
            // inside the procedure surfaces here as an exception, and no out value is assigned.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spPicklisteposInBox] @kPicklistePos, @kLhm, @kBenutzer, @fPickMenge, @dTimestamp, @cMhd, @cCharge, @nPickposStatus, @nRet OUTPUT", 
                                       kPicklistePosParam, 
                                       kLhmParam, 
                                       kBenutzerParam, 
                                       fPickMengeParam, 
                                       dTimestampParam, 
                                       cMhdParam, 
                                       cChargeParam, 
                                       nPickposStatusParam, 
                                       nRetParam, 
                                       procResultParam);

            // The output is checked with IsSqlParameterNull before unboxing, because a DBNull
            // value cannot be cast to int; in that case the caller receives nRet = null.
            if(IsSqlParameterNull(nRetParam))
                nRet = null;
            else
                nRet = (int)nRetParam.Value;


            // Unboxes the return status. It is the method's result and is separate from the nRet
            // output.
            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Convenience overload for callers that do not need the return status: it forwards to the
        /// overload below and discards procResult.
        /// </summary>
        public System.Collections.Generic.List<SpPicklisteposPickenReturnModel> SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick)
        {
            int procResult;
            return SpPicklisteposPicken( kPicklistePos,  kLhm,  kBenutzer,  fPickMenge,  dTimestamp,  nRestmengeLoeschen,  nStatusNachPick, out procResult);
        }
        /// <summary>
        /// Runs spPicklisteposPicken and maps each row of its result set onto
        /// SpPicklisteposPickenReturnModel, matching columns to properties by name. The return
        /// status comes out through procResult.
        /// </summary>
        public System.Collections.Generic.List<SpPicklisteposPickenReturnModel> SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick, out int procResult)
        {
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kLhmParam = new SqlParameter
            {
                ParameterName = "@kLhm",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var fPickMengeParam = new SqlParameter
            {
                ParameterName = "@fPickMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fPickMenge ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            var dTimestampParam = new SqlParameter
            {
                ParameterName = "@dTimestamp",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dTimestamp ?? (object)DBNull.Value
            };
            var nRestmengeLoeschenParam = new SqlParameter
            {
                ParameterName = "@nRestmengeLoeschen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nRestmengeLoeschen ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var nStatusNachPickParam = new SqlParameter
            {
                ParameterName = "@nStatusNachPick",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nStatusNachPick ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // SqlQuery is deferred, so ToList is what actually executes the procedure and reads
            // every row. This must finish before procResultParam is read, because SqlClient fills
            // output and return values only once the reader has been consumed and closed. An empty
            // result set yields an empty list, not null.
            var result = Database.SqlQuery<SpPicklisteposPickenReturnModel>("EXEC @procResult = [dbo].[spPicklisteposPicken] @kPicklistePos, @kLhm, @kBenutzer, @fPickMenge, @dTimestamp, @nRestmengeLoeschen, @nStatusNachPick", 
                                            kPicklistePosParam, 
                                            kLhmParam, 
                                            kBenutzerParam, 
                                            fPickMengeParam, 
                                            dTimestampParam, 
                                            nRestmengeLoeschenParam, 
                                            nStatusNachPickParam, 
                                            procResultParam).ToList();

            // The status is set even when the procedure produced no rows, because it comes from
            // the EXEC return value and not from the rows.
            procResult = (int)procResultParam.Value;

            return result;
        }

        /// <summary>
        /// Runs spPicklistePosSplitten with a position key and a quantity. It sends back two
        /// outputs, kNewPicklistePos and nRet, and returns the return status as the method's
        /// result.
        /// </summary>
        public int SpPicklistePosSplitten(int? kPicklistePos, decimal? nMenge, out int? kNewPicklistePos, out int? nRet)
        {
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var nMengeParam = new SqlParameter
            {
                ParameterName = "@nMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nMenge ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            // This parameter only becomes an output because the EXEC text below marks it with
            // OUTPUT; setting Direction on the C# side is not enough for SQL Server to send the
            // value back.
            var kNewPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kNewPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // The arguments are positional again: @kNewPicklistePos and @nRet must stay third and
            // fourth and keep the OUTPUT keyword.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spPicklistePosSplitten] @kPicklistePos, @nMenge, @kNewPicklistePos OUTPUT, @nRet OUTPUT", 
                                       kPicklistePosParam, 
                                       nMengeParam, 
                                       kNewPicklistePosParam, 
                                       nRetParam, 
                                       procResultParam);

            // Each output is converted separately, so one can be null while the other holds a
            // value.
            if(IsSqlParameterNull(kNewPicklistePosParam))
                kNewPicklistePos = null;
            else
                kNewPicklistePos = (int)kNewPicklistePosParam.Value;

            if(IsSqlParameterNull(nRetParam))
                nRet = null;
            else
                nRet = (int)nRetParam.Value;


            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Overload that omits the return status and forwards to the full version below.
        /// </summary>
        public System.Collections.Generic.List<SpPicklisteposStatusAendernReturnModel> SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp)
        {
            int procResult;
            return SpPicklisteposStatusAendern( kPicklistePos,  nNewStatus,  kBenutzer,  dTimestamp, out procResult);
        }
        /// <summary>
        /// Runs spPicklisteposStatusAendern and returns its rows as
        /// SpPicklisteposStatusAendernReturnModel. It works like SpPicklisteposPicken and has no
        /// outputs apart from the return status.
        /// </summary>
        public System.Collections.Generic.List<SpPicklisteposStatusAendernReturnModel> SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp, out int procResult)
        {
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var nNewStatusParam = new SqlParameter
            {
                ParameterName = "@nNewStatus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNewStatus ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var dTimestampParam = new SqlParameter
            {
                ParameterName = "@dTimestamp",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dTimestamp ?? (object)DBNull.Value
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ToList runs the procedure and drains the reader, so procResultParam holds a value on
            // the next line.
            var result = Database.SqlQuery<SpPicklisteposStatusAendernReturnModel>("EXEC @procResult = [dbo].[spPicklisteposStatusAendern] @kPicklistePos, @nNewStatus, @kBenutzer, @dTimestamp", 
                                            kPicklistePosParam, 
                                            nNewStatusParam, 
                                            kBenutzerParam, 
                                            dTimestampParam, 
                                            procResultParam).ToList();

            procResult = (int)procResultParam.Value;

            return result;
        }

        public SpPickposNeuReservierenReturnModel SpPickposNeuReservieren(long? kPicklistePos, int? kBenutzer, out int? nRet)
        {
            // The position key here is BigInt with precision 19, matching the long? argument,
            // while the other procedures in this class take it as Int.
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos ?? (object)DBNull.Value,
                Precision = 19,
                Scale = 0
            };
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            // Created before execution so that each result list can be assigned into it as soon as
            // it has been read.
            var result = new SpPickposNeuReservierenReturnModel();
            var cmd = Database.Connection.CreateCommand();
            // With CommandType.StoredProcedure, SqlClient binds the parameters by name, so their
            // order in the collection does not matter here, unlike the positional EXEC strings
            // elsewhere.
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[dbo].[spPickposNeuReservieren]";

            cmd.Parameters.Add(kPicklistePosParam);
            cmd.Parameters.Add(kBenutzerParam);
            cmd.Parameters.Add(nRetParam);

            // Records whether this method opened the connection, so that it closes only a
            // connection it opened itself and leaves an already open one open for the caller.
            bool mustClose = false;
            try
            {
                // ExecuteReader needs an open connection, and nothing else opens it for this raw
                // command.
                if (Database.Connection.State != ConnectionState.Open)
                {
                    Database.Connection.Open();
                    mustClose = true;
                }

                // The reader starts on the first result set. The sets must be read in order,
                // because the reader moves forward only.
                var reader = cmd.ExecuteReader();

                //Gets a reference to the results of the query
                var obj = ((IObjectContextAdapter)this).ObjectContext;
                // Translate maps the columns of the current result set onto ResultSetModel1 by
                // name, and ToList consumes all its rows before the reader is moved on.
                result.ResultSet1 = obj.Translate<SpPickposNeuReservierenReturnModel.ResultSetModel1>(reader).ToList();

                //Iterates to the next set of results in the query
                reader.NextResult();
                // After NextResult the reader is positioned on the second set, which is mapped the
                // same way onto ResultSetModel2.
                result.ResultSet2 = obj.Translate<SpPickposNeuReservierenReturnModel.ResultSetModel2>(reader).ToList();

                // OUTPUT values are only filled once the reader is closed.
                reader.Close();
                // This check must stay after reader.Close; moved above it, it would find
                // nRetParam.Value not yet filled.
                if(IsSqlParameterNull(nRetParam))
                    nRet = null;
                else
                    nRet = (int)nRetParam.Value;
            }
            finally
            {
                // Runs on success and on exceptions alike, so a connection this method opened is
                // closed again before the method exits.
                if (mustClose)
                {
                    Database.Connection.Close();
                }
            }

            // On reaching this line, both lists have been assigned, and a result set with no rows
            // gives an empty list.
            return result;
        }

        /// <summary>
        /// Runs spPlatzUmbuchen with eleven inputs. The procedure has no output parameters here, so
        /// the return status is the only feedback.
        /// </summary>
        public int SpPlatzUmbuchen(int? kArtikel, decimal? fAnzahl, int? kWarenlagerPLatzNeu, int? kWarenlagerPlatzAlt, string cKommentar, int? kBuchungsart, int? kBenutzer, int? kLhmNeu, int? kLhmAlt, DateTime? dMhd, string cChargenNr)
        {
            var kArtikelParam = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var fAnzahlParam = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            var kWarenlagerPLatzNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPLatzNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPLatzNeu ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kWarenlagerPlatzAltParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatzAlt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatzAlt ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var cKommentarParam = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar ?? (object)DBNull.Value,
                Size = 255
            };
            var kBuchungsartParam = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The ParameterName spelling @kLHMNeu is what binds this value, and it matches the
            // spelling used in the EXEC text below.
            var kLhmNeuParam = new SqlParameter
            {
                ParameterName = "@kLHMNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhmNeu ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kLhmAltParam = new SqlParameter
            {
                ParameterName = "@kLHMAlt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhmAlt ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var dMhdParam = new SqlParameter
            {
                ParameterName = "@dMhd",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMhd ?? (object)DBNull.Value
            };
            var cChargenNrParam = new SqlParameter
            {
                ParameterName = "@cChargenNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cChargenNr ?? (object)DBNull.Value,
                Size = 255
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // Eleven positional arguments: this list must stay in the procedure's parameter order.
            // For example, @kWarenlagerPLatzNeu must stay third and @kWarenlagerPlatzAlt fourth;
            // since both are int, swapping them would pass each value into the other's slot with
            // no error.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spPlatzUmbuchen] @kArtikel, @fAnzahl, @kWarenlagerPLatzNeu, @kWarenlagerPlatzAlt, @cKommentar, @kBuchungsart, @kBenutzer, @kLHMNeu, @kLHMAlt, @dMhd, @cChargenNr", 
                                       kArtikelParam, 
                                       fAnzahlParam, 
                                       kWarenlagerPLatzNeuParam, 
                                       kWarenlagerPlatzAltParam, 
                                       cKommentarParam, 
                                       kBuchungsartParam, 
                                       kBenutzerParam, 
                                       kLhmNeuParam, 
                                       kLhmAltParam, 
                                       dMhdParam, 
                                       cChargenNrParam, 
                                       procResultParam);



            // With no output parameters, only the return status is unboxed.
            return (int)procResultParam.Value;
        }

        public int SpPlatzUmbuchenAusfuehren(int? kWarenlagerEingang, decimal? fAnzahl, int? kWarenlagerPlatzNeu, int? kLhm, int? kBuchungsart, bool? callerIsPickliste, int? kBenutzer, string cKommentar, out int? kWarenlagerEingangNeu)
        {
            var kWarenlagerEingangParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerEingang ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var fAnzahlParam = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            var kWarenlagerPlatzNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatzNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatzNeu ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kLhmParam = new SqlParameter
            {
                ParameterName = "@kLHM",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kBuchungsartParam = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // A bool? maps to SQL bit: true is sent as 1, false as 0 and null as NULL.
            var callerIsPickListeParam = new SqlParameter
            {
                ParameterName = "@callerIsPickliste",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = callerIsPickliste ?? (object)DBNull.Value
            };
            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType =System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var cKommentarParam = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar ?? (object)DBNull.Value,
                Size = 255
            };
            // This output is filled by the procedure and is read back only after ExecuteSqlCommand
            // returns.
            var kWarenlagerEingangNeuParam = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingangNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // @kWarenlagerEingangNeu is the last positional argument and must keep OUTPUT.
            // @procResult is bound through the EXEC assignment, not as an argument.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spPlatzUmbuchenAusfuehren] @kWarenlagerEingang, @fAnzahl, @kWarenlagerPlatzNeu, @kLHM, @kBuchungsart, @callerIsPickliste, @kBenutzer, @cKommentar, @kWarenlagerEingangNeu OUTPUT", 
                                       kWarenlagerEingangParam, 
                                       fAnzahlParam, 
                                       kWarenlagerPlatzNeuParam, 
                                       kLhmParam, 
                                       kBuchungsartParam, 
                                       callerIsPickListeParam, 
                                       kBenutzerParam, 
                                       cKommentarParam, 
                                       kWarenlagerEingangNeuParam, 
                                       procResultParam);

            // Converted like the other outputs, so a NULL output becomes null instead of causing a
            // failed int cast.
            if(IsSqlParameterNull(kWarenlagerEingangNeuParam))
                kWarenlagerEingangNeu = null;
            else
                kWarenlagerEingangNeu = (int)kWarenlagerEingangNeuParam.Value;


            return (int)procResultParam.Value;
        }
    }
}
