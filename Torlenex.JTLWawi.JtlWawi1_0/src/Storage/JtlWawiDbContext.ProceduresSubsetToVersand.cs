#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	using System;
    using Torlenex.Core;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    using System.Data;
    using SharedJtlWawiDb1_0.Ef;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
	{
        #region procs

        /// <summary>
        /// Calls [subset].[spWarenlagerEingangSplit] with eleven input arguments and one output
        /// key. kWarenLagerEingang is output-only: its parameter is created without a value and the
        /// procedure fills it, so the caller's variable is overwritten after the call. The int
        /// result is the procedure's RETURN status, not the affected-row count that
        /// ExecuteSqlCommand itself returns, which this method discards.
        /// </summary>
        public int subset_SpWarenlagerEingangSplit(out int? kWarenLagerEingang, int? kDimension, decimal? fValue, int? kMassEinheit, int? kBenutzer, int? fQuantity, decimal? fSubsetFactor, string cSubsetNumber, decimal? fSubsetFactorRest, string cSubsetNumberRest, int? kWarenLagerPlatz, string cKommentar)
        {
            // An output parameter needs no Value. SqlClient copies what the server wrote into
            // Value once the command has completed.
            var _kWarenLagerEingang = new SqlParameter
            {
                ParameterName = "@kWarenLagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // Every nullable input follows this pattern. HasValue sends the boxed value, and
            // otherwise DBNull.Value is sent, because a C# null Value would make SqlClient report
            // the parameter as not supplied. The (object) cast lets both arms of the conditional
            // share one type.
            var _kDimension = new SqlParameter
            {
                ParameterName = "@kDimension",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kDimension.HasValue ? (object)kDimension.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // Declared as decimal(25,13), which allows up to 12 digits before the point and 13
            // after. For example, 1234.5 fits, while a value of 10^12 or more does not.
            var _fValue = new SqlParameter
            {
                ParameterName = "@fValue",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fValue.HasValue ? (object)fValue.Value : DBNull.Value,
                Precision = ((System.Byte)(25)),
                Scale = ((System.Byte)(13))
            };

            var _kMassEinheit = new SqlParameter
            {
                ParameterName = "@kMassEinheit",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kMassEinheit.HasValue ? (object)kMassEinheit.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _kBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.HasValue ? (object)kBenutzer.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // fQuantity is typed int? and sent as SqlDbType.Int, so only whole numbers such as 3
            // can be passed here, unlike the decimal factor parameters around it.
            var _fQuantity = new SqlParameter
            {
                ParameterName = "@fQuantity",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = fQuantity.HasValue ? (object)fQuantity.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // Uses the same decimal(25,13) shape as @fValue, and @fSubsetFactorRest below uses it
            // too, so both factors travel with identical precision.
            var _fSubsetFactor = new SqlParameter
            {
                ParameterName = "@fSubsetFactor",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fSubsetFactor.HasValue ? (object)fSubsetFactor.Value : DBNull.Value,
                Precision = ((System.Byte)(25)),
                Scale = ((System.Byte)(13))
            };

            // Strings need no HasValue check, because only a null reference falls through the ??
            // to DBNull.Value. Size = 100 declares nvarchar(100), so at most 100 characters are
            // transmitted.
            var _cSubsetNumber = new SqlParameter
            {
                ParameterName = "@cSubsetNumber",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cSubsetNumber ?? DBNull.Value,
                Size = 100
            };

            var _fSubsetFactorRest = new SqlParameter
            {
                ParameterName = "@fSubsetFactorRest",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fSubsetFactorRest.HasValue ? (object)fSubsetFactorRest.Value : DBNull.Value,
                Precision = ((System.Byte)(25)),
                Scale = ((System.Byte)(13))
            };

            // Mirrors @cSubsetNumber, with the same 100-character limit for the remainder's
            // number.
            var _cSubsetNumberRest = new SqlParameter
            {
                ParameterName = "@cSubsetNumberRest",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cSubsetNumberRest ?? DBNull.Value,
                Size = 100
            };

            var _kWarenLagerPlatz = new SqlParameter
            {
                ParameterName = "@kWarenLagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerPlatz.HasValue ? (object)kWarenLagerPlatz.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // The comment gets a wider 255-character limit than the two subset numbers above.
            var _cKommentar = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cKommentar ?? DBNull.Value,
                Size = 255
            };

            // Receives the RETURN status through the EXEC @procResult = form. It has no Precision
            // or Scale, since nothing is sent in through it.
            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };



            // Placeholders bind to the SqlParameters by name, but the EXEC list hands them to the
            // procedure by position, so their order must match the procedure's declared parameter
            // order. OUTPUT must appear after @kWarenLagerEingang in the SQL text as well as in
            // its Direction; otherwise the server would not pass the value back.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [subset].[spWarenlagerEingangSplit] @kWarenLagerEingang OUTPUT, @kDimension, @fValue, @kMassEinheit, @kBenutzer, @fQuantity, @fSubsetFactor, @cSubsetNumber, @fSubsetFactorRest, @cSubsetNumberRest, @kWarenLagerPlatz, @cKommentar", _kWarenLagerEingang, _kDimension, _fValue, _kMassEinheit, _kBenutzer, _fQuantity, _fSubsetFactor, _cSubsetNumber, _fSubsetFactorRest, _cSubsetNumberRest, _kWarenLagerPlatz, _cKommentar, _procResult);
            // Read only after ExecuteSqlCommand returns, because the output value is filled in
            // when the command completes. Unboxing DBNull into int? would throw, which is why
            // IsSqlParameterNull is checked first.
            kWarenLagerEingang = IsSqlParameterNull(_kWarenLagerEingang) ? (int?)null : ((int?)_kWarenLagerEingang.Value);
            // The cast unboxes the RETURN status. EXEC with @procResult = sets this status even
            // when the procedure ends without a RETURN statement, and in that case it is 0.
            return (int)_procResult.Value;

        }

        public int Sync_SpLogbuchBereinigen()
        {
            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };



            // The trailing space after the procedure name in the command text does not change the
            // call.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Sync].[spLogbuchBereinigen] ", _procResult);
            return (int)_procResult.Value;

        }

        /// <summary>
        /// Passes two optional integers to [Sync].[spSyncLogbuchBereinigen]. A null for either
        /// reaches the procedure as SQL NULL, and what it does with that is up to the procedure.
        /// </summary>
        public int Sync_SpSyncLogbuchBereinigen(int? nIntervall, int? nTyp)
        {
            var _nIntervall = new SqlParameter
            {
                ParameterName = "@nIntervall",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nIntervall.HasValue ? (object)nIntervall.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _nTyp = new SqlParameter
            {
                ParameterName = "@nTyp",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nTyp.HasValue ? (object)nTyp.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };



            // There are no OUTPUT parameters here, so the RETURN status is the only value that
            // comes back.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Sync].[spSyncLogbuchBereinigen] @nIntervall, @nTyp", _nIntervall, _nTyp, _procResult);
            return (int)_procResult.Value;

        }

        /// <summary>
        /// Sends a target key, a table-valued set of rows and four flags to
        /// [Verkauf].[spAuftraegeZusammenfassen]. Each bool? becomes a bit: true is sent as 1,
        /// false as 0, and null as SQL NULL.
        /// </summary>
        public int Verkauf_SpAuftraegeZusammenfassen(int? kAuftragZiel, IUserDefinedTableType auftraege, bool? doppelteVersandpositionEntfernen, bool? versandkostenfreigrenzeBeachten, bool? unterschiedlichePlattformenIgnorieren, bool? ausgelieferteIgnorieren)
        {
            var _kAuftragZiel = new SqlParameter
            {
                ParameterName = "@kAuftragZiel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAuftragZiel.HasValue ? (object)kAuftragZiel.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // A Structured parameter carries a whole table in one round trip. TypeName must name
            // the server-side table type, Verkauf.TYPE_spAuftraegeZusammenfassen, and the rows
            // supplied must fit that type's columns. A null argument is sent as DBNull.Value like
            // the scalar inputs.
            var _auftraege = new SqlParameter
            {
                ParameterName = "@Auftraege",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)auftraege ?? DBNull.Value,
                TypeName = "Verkauf.TYPE_spAuftraegeZusammenfassen"
            };

            // Bit parameters are declared without Precision or Scale, unlike the int and decimal
            // ones.
            var _doppelteVersandpositionEntfernen = new SqlParameter
            {
                ParameterName = "@doppelteVersandpositionEntfernen",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = doppelteVersandpositionEntfernen.HasValue ? (object)doppelteVersandpositionEntfernen.Value : DBNull.Value
            };

            var _versandkostenfreigrenzeBeachten = new SqlParameter
            {
                ParameterName = "@versandkostenfreigrenzeBeachten",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = versandkostenfreigrenzeBeachten.HasValue ? (object)versandkostenfreigrenzeBeachten.Value : DBNull.Value
            };

            var _unterschiedlichePlattformenIgnorieren = new SqlParameter
            {
                ParameterName = "@unterschiedlichePlattformenIgnorieren",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = unterschiedlichePlattformenIgnorieren.HasValue ? (object)unterschiedlichePlattformenIgnorieren.Value : DBNull.Value
            };

            var _ausgelieferteIgnorieren = new SqlParameter
            {
                ParameterName = "@ausgelieferteIgnorieren",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = ausgelieferteIgnorieren.HasValue ? (object)ausgelieferteIgnorieren.Value : DBNull.Value
            };

            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // Positional order matters here too: @Auftraege is second, directly after the target
            // key, and the four flags follow in the order of the C# signature.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spAuftraegeZusammenfassen] @kAuftragZiel, @Auftraege, @doppelteVersandpositionEntfernen, @versandkostenfreigrenzeBeachten, @unterschiedlichePlattformenIgnorieren, @ausgelieferteIgnorieren", _kAuftragZiel, _auftraege, _doppelteVersandpositionEntfernen, _versandkostenfreigrenzeBeachten, _unterschiedlichePlattformenIgnorieren, _ausgelieferteIgnorieren, _procResult);
            return (int)_procResult.Value;

        }

        /// <summary>
        /// Passes a single table-valued argument of type Verkauf.TYPE_spAuftragEckdatenBerechnen to
        /// [Verkauf].[spAuftragEckdatenBerechnen]. The RETURN status is the only thing that flows
        /// back to the caller.
        /// </summary>
        public int Verkauf_SpAuftragEckdatenBerechnen(IUserDefinedTableType auftrag)
        {
            var _auftrag = new SqlParameter
            {
                ParameterName = "@Auftrag",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)auftrag ?? DBNull.Value,
                TypeName = "Verkauf.TYPE_spAuftragEckdatenBerechnen"
            };

            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spAuftragEckdatenBerechnen] @Auftrag", _auftrag, _procResult);
            return (int)_procResult.Value;

        }

        /// <summary>
        /// Calls [Verkauf].[spAuftragStorno]. The out argument sits in the middle of the C#
        /// signature, matching its sixth place in the EXEC list, so callers pass it between
        /// cKommentar and ignoreIstExterneRechnung. Two separate values come back: returnValue from
        /// the OUTPUT parameter, and the RETURN status as the method result.
        /// </summary>
        public int Verkauf_SpAuftragStorno(int? kAuftrag, int? kBenutzer, bool? nValidate, int? kAuftragStornogrund, string cKommentar, out int? returnValue, bool? ignoreIstExterneRechnung, bool? ignorePendingStatus)
        {
            var _kAuftrag = new SqlParameter
            {
                ParameterName = "@kAuftrag",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAuftrag.HasValue ? (object)kAuftrag.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _kBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.HasValue ? (object)kBenutzer.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // nValidate is a bool? sent as a bit. Null reaches the procedure as SQL NULL rather
            // than as false.
            var _nValidate = new SqlParameter
            {
                ParameterName = "@nValidate",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nValidate.HasValue ? (object)nValidate.Value : DBNull.Value
            };

            var _kAuftragStornogrund = new SqlParameter
            {
                ParameterName = "@kAuftragStornogrund",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAuftragStornogrund.HasValue ? (object)kAuftragStornogrund.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // Here cKommentar is limited to 100 characters, not the 255 allowed by
            // subset_SpWarenlagerEingangSplit.
            var _cKommentar = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cKommentar ?? DBNull.Value,
                Size = 100
            };

            // @returnValue is an ordinary OUTPUT parameter of the procedure. It is distinct from
            // @procResult, which holds the RETURN status.
            var _returnValue = new SqlParameter
            {
                ParameterName = "@returnValue",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _ignoreIstExterneRechnung = new SqlParameter
            {
                ParameterName = "@ignoreIstExterneRechnung",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = ignoreIstExterneRechnung.HasValue ? (object)ignoreIstExterneRechnung.Value : DBNull.Value
            };

            var _ignorePendingStatus = new SqlParameter
            {
                ParameterName = "@ignorePendingStatus",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = ignorePendingStatus.HasValue ? (object)ignorePendingStatus.Value : DBNull.Value
            };

            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // Nine SqlParameters are passed for eight argument placeholders, because @procResult
            // is bound on the left-hand side of the EXEC. @returnValue keeps its sixth position
            // and carries the OUTPUT keyword.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spAuftragStorno] @kAuftrag, @kBenutzer, @nValidate, @kAuftragStornogrund, @cKommentar, @returnValue OUTPUT, @ignoreIstExterneRechnung, @ignorePendingStatus", _kAuftrag, _kBenutzer, _nValidate, _kAuftragStornogrund, _cKommentar, _returnValue, _ignoreIstExterneRechnung, _ignorePendingStatus, _procResult);
            // Copied out only after execution. When IsSqlParameterNull reports the output as null,
            // the caller gets null instead of an invalid-cast exception from unboxing DBNull.
            returnValue = IsSqlParameterNull(_returnValue) ? (int?)null : ((int?)_returnValue.Value);
            return (int)_procResult.Value;

        }

        public int Verkauf_SpAuftragStornoEntfernen(int? kAuftrag, int? kBenutzer, bool? nValidate, out int? returnValue)
        {
            var _kAuftrag = new SqlParameter
            {
                ParameterName = "@kAuftrag",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAuftrag.HasValue ? (object)kAuftrag.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _kBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.HasValue ? (object)kBenutzer.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _nValidate = new SqlParameter
            {
                ParameterName = "@nValidate",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nValidate.HasValue ? (object)nValidate.Value : DBNull.Value
            };

            var _returnValue = new SqlParameter
            {
                ParameterName = "@returnValue",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // @returnValue is last in the EXEC list, so the out argument is also last in this
            // method's signature.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spAuftragStornoEntfernen] @kAuftrag, @kBenutzer, @nValidate, @returnValue OUTPUT", _kAuftrag, _kBenutzer, _nValidate, _returnValue, _procResult);
            returnValue = IsSqlParameterNull(_returnValue) ? (int?)null : ((int?)_returnValue.Value);
            return (int)_procResult.Value;

        }

        /// <summary>
        /// Calls [Verkauf].[spMehrwertsteuerUeberschreiben] with a key, two decimal rates and an
        /// int switch. bruttoNeuRechnen is an int?, not a bool?, so any integer is passed through
        /// unchanged rather than being reduced to 0 or 1.
        /// </summary>
        public int Verkauf_SpMehrwertsteuerUeberschreiben(int? auftragKey, decimal? mwStSatzAlt, decimal? mwStSatzNeu, int? bruttoNeuRechnen)
        {
            var _AuftragKey = new SqlParameter
            {
                ParameterName = "@AuftragKey",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = auftragKey.HasValue ? (object)auftragKey.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // The rates are declared as decimal(28,14), with 14 digits on each side of the point.
            // A value like 7.5 therefore fits with room to spare, and fractions longer than 14
            // digits exceed the declared scale.
            var _MwStSatzAlt = new SqlParameter
            {
                ParameterName = "@MwStSatzAlt",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = mwStSatzAlt.HasValue ? (object)mwStSatzAlt.Value : DBNull.Value,
                Precision = ((System.Byte)(28)),
                Scale = ((System.Byte)(14))
            };

            var _MwStSatzNeu = new SqlParameter
            {
                ParameterName = "@MwStSatzNeu",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = mwStSatzNeu.HasValue ? (object)mwStSatzNeu.Value : DBNull.Value,
                Precision = ((System.Byte)(28)),
                Scale = ((System.Byte)(14))
            };

            var _BruttoNeuRechnen = new SqlParameter
            {
                ParameterName = "@BruttoNeuRechnen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = bruttoNeuRechnen.HasValue ? (object)bruttoNeuRechnen.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Four positional arguments follow the order of the C# signature, and only the RETURN
            // status comes back.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spMehrwertsteuerUeberschreiben] @AuftragKey, @MwStSatzAlt, @MwStSatzNeu, @BruttoNeuRechnen", _AuftragKey, _MwStSatzAlt, _MwStSatzNeu, _BruttoNeuRechnen, _procResult);
            return (int)_procResult.Value;

        }

        public int Versand_SpLieferscheinErstellen(string xLieferschein, int? kBestellung, int? kBenutzer, string cLieferscheinNr, string cHinweis, DateTime? dMailVersand, DateTime? dGedruckt, int? nFulfillment, int? kLieferantenBestellung, int? kSessionId, out int? kLieferschein)
        {
            // SqlDbType.Xml sends the string as an XML value, so the server parses it and rejects
            // malformed markup. A null string is sent as SQL NULL.
            var _xLieferschein = new SqlParameter
            {
                ParameterName = "@xLieferschein",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)xLieferschein ?? DBNull.Value
            };

            var _kBestellung = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung.HasValue ? (object)kBestellung.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _kBenutzer = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.HasValue ? (object)kBenutzer.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // cLieferscheinNr is capped at 50 characters, while cHinweis below gets 255.
            var _cLieferscheinNr = new SqlParameter
            {
                ParameterName = "@cLieferscheinNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cLieferscheinNr ?? DBNull.Value,
                Size = 50
            };

            var _cHinweis = new SqlParameter
            {
                ParameterName = "@cHinweis",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cHinweis ?? DBNull.Value,
                Size = 255
            };

            // SqlDbType.DateTime maps to SQL datetime, whose range is narrower than .NET DateTime,
            // so a value such as DateTime.MinValue cannot be sent. A null is sent as SQL NULL
            // instead. @dGedruckt below follows the same rule.
            var _dMailVersand = new SqlParameter
            {
                ParameterName = "@dMailVersand",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMailVersand.HasValue ? (object)dMailVersand.Value : DBNull.Value
            };

            var _dGedruckt = new SqlParameter
            {
                ParameterName = "@dGedruckt",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dGedruckt.HasValue ? (object)dGedruckt.Value : DBNull.Value
            };

            var _nFulfillment = new SqlParameter
            {
                ParameterName = "@nFulfillment",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nFulfillment.HasValue ? (object)nFulfillment.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _kLieferantenBestellung = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellung.HasValue ? (object)kLieferantenBestellung.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _kSessionId = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId.HasValue ? (object)kSessionId.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            // Output-only: the caller's variable is not read on entry and is replaced after the
            // call.
            var _kLieferschein = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // Eleven positional arguments are passed, and @kLieferschein is last and marked
            // OUTPUT, matching its Direction. @procResult is bound separately on the left-hand
            // side.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spLieferscheinErstellen] @xLieferschein, @kBestellung, @kBenutzer, @cLieferscheinNr, @cHinweis, @dMailVersand, @dGedruckt, @nFulfillment, @kLieferantenBestellung, @kSessionId, @kLieferschein OUTPUT", _xLieferschein, _kBestellung, _kBenutzer, _cLieferscheinNr, _cHinweis, _dMailVersand, _dGedruckt, _nFulfillment, _kLieferantenBestellung, _kSessionId, _kLieferschein, _procResult);
            // Copied only after execution has completed. IsSqlParameterNull decides whether the
            // caller receives null or the unboxed key.
            kLieferschein = IsSqlParameterNull(_kLieferschein) ? (int?)null : ((int?)_kLieferschein.Value);
            return (int)_procResult.Value;

        }

        /// <summary>
        /// Calls [Versand].[spLieferscheinLoeschen] with an XML string and a key, both optional on
        /// the C# side. The XML is sent and parsed the same way as in
        /// Versand_SpLieferscheinErstellen, and only the RETURN status comes back.
        /// </summary>
        public int Versand_SpLieferscheinLoeschen(string xLieferschein, int? kLieferschein)
        {
            var _xLieferschein = new SqlParameter
            {
                ParameterName = "@xLieferschein",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)xLieferschein ?? DBNull.Value
            };

            var _kLieferschein = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferschein.HasValue ? (object)kLieferschein.Value : DBNull.Value,
                Precision = ((System.Byte)(10)),
                Scale = ((System.Byte)(0))
            };

            var _procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };


            // Both arguments are positional, XML first and key second, matching the procedure's
            // parameter order.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spLieferscheinLoeschen] @xLieferschein, @kLieferschein", _xLieferschein, _kLieferschein, _procResult);
            return (int)_procResult.Value;

        }

        #endregion
    }
}
#pragma warning restore 1591
