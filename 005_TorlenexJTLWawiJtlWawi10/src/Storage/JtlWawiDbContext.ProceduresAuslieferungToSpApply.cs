/*
 * Exposes SQL Server stored procedures as typed methods on this Entity Framework context. Every
 * method builds a fresh SqlParameter for each argument, turning a C# null into DBNull.Value, and
 * adds an output parameter that the "EXEC @procResult = ..." text fills with the procedure's
 * integer return status. The command runs through this.Database, and the status is read back
 * afterwards. The two row-returning procedures use SqlQuery and materialize the rows before
 * reading the status; they also get an overload without the out argument. The other procedures use
 * ExecuteSqlCommand and return only the status, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage //Do not change the namespace!
{
    public partial class JtlWawiDbContext
    {
        public int Auslieferung_SpPicklistenVerwerfen(Nullable<int> kBenutzer, Nullable<int> kSessionId)
        {
    
            // The (object) cast lets ?? combine an int? with DBNull. For example, kBenutzer = 5
            // sends 5, and kBenutzer = null sends DBNull.Value. A plain null Value would make
            // ADO.NET treat the parameter as not supplied. Precision 10 and Scale 0 describe SQL
            // int.
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // Built the same way as the user key, so a missing session key is also passed as SQL
            // NULL rather than omitted.
            var kSessionIdParameter = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // This output parameter has no value when it is sent. The "EXEC @procResult ="
            // assignment stores the procedure's RETURN status in it. SQL Server returns 0 from a
            // procedure that ends without an explicit RETURN value, so after execution it holds an
            // int.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // Placeholders after the procedure name are passed by position, so their order must
            // follow the procedure's declared parameter list. The SqlParameter objects bind to the
            // placeholders by name, so their order in this argument list does not matter.
            var result = this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Auslieferung].[spPicklistenVerwerfen] @kBenutzer, @kSessionId", kBenutzerParameter, kSessionIdParameter, procResultParameter);
    
            // Output values are only available once the command has finished, which
            // ExecuteSqlCommand guarantees by returning. The unboxing cast expects the int status.
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [Auslieferung].[spReserviereBestellposition] for one kBestellPos key and quantity
        /// fAnzahl. The laeger and warenlagereingaenge arguments are passed as XML strings, and the
        /// method returns the procedure's status.
        /// </summary>
        public int Auslieferung_SpReserviereBestellposition(Nullable<long> kBestellPos, Nullable<decimal> fAnzahl, Nullable<int> nOptions, string laeger, string warenlagereingaenge, Nullable<int> kBenutzer, Nullable<int> kSessionId)
        {
    
            // BigInt with precision 19 matches a C# long, whose maximum 9,223,372,036,854,775,807
            // has 19 digits.
            var kBestellPosParameter = new SqlParameter
            {
                ParameterName = "@kBestellPos",
                SqlDbType = System.Data.SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellPos?? (object)DBNull.Value,
                Precision = 19,
                Scale = 0
            };
    
            // Decimal(28,14) keeps 14 digits after the point and leaves 14 before it. For example,
            // fAnzahl = 2.5 fits easily, while an amount of 100,000,000,000,000 (10^14) or more
            // has 15 integer digits and does not fit.
            var fAnzahlParameter = new SqlParameter
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
    
            var nOptionsParameter = new SqlParameter
            {
                ParameterName = "@nOptions",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nOptions?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // An Xml parameter accepts the XML as a string. The server parses it when the command
            // runs, so malformed XML fails at execution, not when this object is built.
            var laegerParameter = new SqlParameter
            {
                ParameterName = "@Laeger",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = laeger
            };
            // Strings cannot use the int? pattern above, so the null check comes after the
            // initializer. A null laeger would leave the parameter unsupplied; DBNull.Value passes
            // SQL NULL instead.
            if (laegerParameter.Value == null)
                laegerParameter.Value = DBNull.Value;
    
            var warenlagereingaengeParameter = new SqlParameter
            {
                ParameterName = "@Warenlagereingaenge",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = warenlagereingaenge
            };
            // Same null-to-DBNull rule as for @Laeger.
            if (warenlagereingaengeParameter.Value == null)
                warenlagereingaengeParameter.Value = DBNull.Value;
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var kSessionIdParameter = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The seven placeholders follow the procedure's positional order. Here @nOptions comes
            // third, directly after the quantity. In the two plural variants below it comes after
            // the XML arguments, so the EXEC text cannot be copied between these methods
            // unchanged.
            var result = this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Auslieferung].[spReserviereBestellposition] @kBestellPos, @fAnzahl, @nOptions, @Laeger, " +
                "@Warenlagereingaenge, @kBenutzer, @kSessionId", kBestellPosParameter, fAnzahlParameter, nOptionsParameter, laegerParameter, warenlagereingaengeParameter, kBenutzerParameter, kSessionIdParameter, procResultParameter);
    
            // Returns the procedure's status, read only after the command completed.
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Takes all positions at once as one XML string in bestellpositionen instead of a single
        /// key and quantity. It sends that string with the same laeger, warenlagereingaenge,
        /// options, user and session arguments to [Auslieferung].[spReserviereBestellpositionen]
        /// and returns the status.
        /// </summary>
        public int Auslieferung_SpReserviereBestellpositionen(string bestellpositionen, string laeger, string warenlagereingaenge, Nullable<int> nOptions, Nullable<int> kBenutzer, Nullable<int> kSessionId)
        {
    
            var bestellpositionenParameter = new SqlParameter
            {
                ParameterName = "@Bestellpositionen",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = bestellpositionen
            };
            // A null XML list is sent as SQL NULL, as with the other Xml parameters.
            if (bestellpositionenParameter.Value == null)
                bestellpositionenParameter.Value = DBNull.Value;
    
            var laegerParameter = new SqlParameter
            {
                ParameterName = "@Laeger",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = laeger
            };
            if (laegerParameter.Value == null)
                laegerParameter.Value = DBNull.Value;
    
            var warenlagereingaengeParameter = new SqlParameter
            {
                ParameterName = "@Warenlagereingaenge",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = warenlagereingaenge
            };
            if (warenlagereingaengeParameter.Value == null)
                warenlagereingaengeParameter.Value = DBNull.Value;
    
            var nOptionsParameter = new SqlParameter
            {
                ParameterName = "@nOptions",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nOptions?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var kSessionIdParameter = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // Receives the RETURN status through the EXEC assignment, as in the single-position
            // variant.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // Positional order here is Bestellpositionen, Laeger, Warenlagereingaenge, nOptions,
            // kBenutzer, kSessionId. This order must match the procedure's declaration.
            var result = this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Auslieferung].[spReserviereBestellpositionen] @Bestellpositionen, @Laeger, " +
                "@Warenlagereingaenge, @nOptions, @kBenutzer, @kSessionId", bestellpositionenParameter, laegerParameter, warenlagereingaengeParameter, nOptionsParameter, kBenutzerParameter, kSessionIdParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Same shape as Auslieferung_SpReserviereBestellpositionen, but the XML list comes in
        /// bestellungen and is sent to [Auslieferung].[spReserviereBestellungen]. The other five
        /// arguments are built identically, and the status is returned.
        /// </summary>
        public int Auslieferung_SpReserviereBestellungen(string bestellungen, string laeger, string warenlagereingaenge, Nullable<int> nOptions, Nullable<int> kBenutzer, Nullable<int> kSessionId)
        {
    
            var bestellungenParameter = new SqlParameter
            {
                ParameterName = "@Bestellungen",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = bestellungen
            };
            // A null bestellungen string becomes DBNull.Value so the parameter is still supplied.
            if (bestellungenParameter.Value == null)
                bestellungenParameter.Value = DBNull.Value;
    
            var laegerParameter = new SqlParameter
            {
                ParameterName = "@Laeger",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = laeger
            };
            if (laegerParameter.Value == null)
                laegerParameter.Value = DBNull.Value;
    
            var warenlagereingaengeParameter = new SqlParameter
            {
                ParameterName = "@Warenlagereingaenge",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = warenlagereingaenge
            };
            if (warenlagereingaengeParameter.Value == null)
                warenlagereingaengeParameter.Value = DBNull.Value;
    
            var nOptionsParameter = new SqlParameter
            {
                ParameterName = "@nOptions",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nOptions?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var kSessionIdParameter = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The placeholder order matches the plural positions call, with @nOptions after the
            // three XML arguments.
            var result = this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Auslieferung].[spReserviereBestellungen] @Bestellungen, @Laeger, @Warenlagereingaenge, " +
                "@nOptions, @kBenutzer, @kSessionId", bestellungenParameter, laegerParameter, warenlagereingaengeParameter, nOptionsParameter, kBenutzerParameter, kSessionIdParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Sends two XML strings to [Auslieferung].[spReserviereSeriennummern] and returns its
        /// status. Unlike the other Auslieferung calls here, it passes no user or session key.
        /// </summary>
        public int Auslieferung_SpReserviereSeriennummern(string picklistePos, string seriennummern)
        {
    
            var picklistePosParameter = new SqlParameter
            {
                ParameterName = "@PicklistePos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = picklistePos
            };
            if (picklistePosParameter.Value == null)
                picklistePosParameter.Value = DBNull.Value;
    
            var seriennummernParameter = new SqlParameter
            {
                ParameterName = "@Seriennummern",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = seriennummern
            };
            // Null becomes SQL NULL, as for @PicklistePos.
            if (seriennummernParameter.Value == null)
                seriennummernParameter.Value = DBNull.Value;
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // Only two inputs plus the status output are bound.
            var result = this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Auslieferung].[spReserviereSeriennummern] @PicklistePos, @Seriennummern", picklistePosParameter, seriennummernParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [Bestand].[spInventurBuchen] for one user key and returns its status. A null
        /// kBenutzer reaches the procedure as SQL NULL.
        /// </summary>
        public int Bestand_SpInventurBuchen(Nullable<int> kBenutzer)
        {
    
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // Collects the RETURN status, as in every method here.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [Bestand].[spInventurBuchen] @kBenutzer", kBenutzerParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Passes a table name and a column name to [dbo].[DropColumnConstraints] and returns the
        /// procedure's status.
        /// </summary>
        public int DropColumnConstraints(string tableName, string columnName)
        {
    
            // VarChar with Size 128 matches the 128-character limit of SQL Server identifiers
            // (sysname). Because Size is set, ADO.NET sends at most 128 characters, so a longer
            // string is cut before it reaches the server.
            var tableNameParameter = new SqlParameter
            {
                ParameterName = "@tableName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = tableName,
                Size = 128
            };
            // A null name is sent as SQL NULL rather than left unsupplied.
            if (tableNameParameter.Value == null)
                tableNameParameter.Value = DBNull.Value;
    
            var columnNameParameter = new SqlParameter
            {
                ParameterName = "@columnName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = columnName,
                Size = 128
            };
            if (columnNameParameter.Value == null)
                columnNameParameter.Value = DBNull.Value;
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The two names are bound as parameter values in positional order: table first, then
            // column.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[DropColumnConstraints] @tableName, @columnName", tableNameParameter, columnNameParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [dbo].[spAddAttribut] with ten inputs and returns its status. The string arguments
        /// go as NVarChar except cName, which is VarChar. The int flags nIstStandard and
        /// nIstMehrsprachig pass their values unchanged, and every argument may be null.
        /// </summary>
        public int SpAddAttribut(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, Nullable<int> kSprache, Nullable<int> kFeldTyp, Nullable<int> nIstStandard, Nullable<int> nIstMehrsprachig, string cWertListe, Nullable<int> nBezugstyp)
        {
    
            // No Size is set, so ADO.NET takes the length from the actual string at execution
            // time, and long text is not cut here.
            var cWertVarCharParameter = new SqlParameter
            {
                ParameterName = "@cWertVarChar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cWertVarChar
            };
            if (cWertVarCharParameter.Value == null)
                cWertVarCharParameter.Value = DBNull.Value;
    
            // VarChar is non-Unicode. The text is converted to the server's code page, so
            // characters outside it do not arrive unchanged, unlike the NVarChar parameters around
            // it.
            var cNameParameter = new SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cName
            };
            if (cNameParameter.Value == null)
                cNameParameter.Value = DBNull.Value;
    
            var cGruppeNameParameter = new SqlParameter
            {
                ParameterName = "@cGruppeName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cGruppeName
            };
            if (cGruppeNameParameter.Value == null)
                cGruppeNameParameter.Value = DBNull.Value;
    
            var cBeschreibungParameter = new SqlParameter
            {
                ParameterName = "@cBeschreibung",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cBeschreibung
            };
            if (cBeschreibungParameter.Value == null)
                cBeschreibungParameter.Value = DBNull.Value;
    
            // kSprache and kFeldTyp are plain int keys; null sends SQL NULL.
            var kSpracheParameter = new SqlParameter
            {
                ParameterName = "@kSprache",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSprache?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var kFeldTypParameter = new SqlParameter
            {
                ParameterName = "@kFeldTyp",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kFeldTyp?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // The flag is sent as a full int, so any value, not just 0 or 1, reaches the procedure
            // as given.
            var nIstStandardParameter = new SqlParameter
            {
                ParameterName = "@nIstStandard",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nIstStandard?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var nIstMehrsprachigParameter = new SqlParameter
            {
                ParameterName = "@nIstMehrsprachig",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nIstMehrsprachig?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // cWertListe is NVarChar without a Size, like the other Unicode strings in this call.
            var cWertListeParameter = new SqlParameter
            {
                ParameterName = "@cWertListe",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cWertListe
            };
            if (cWertListeParameter.Value == null)
                cWertListeParameter.Value = DBNull.Value;
    
            // nBezugstyp follows the same int? to DBNull pattern.
            var nBezugstypParameter = new SqlParameter
            {
                ParameterName = "@nBezugstyp",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nBezugstyp?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // Receives the procedure's RETURN status.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The ten placeholders are split across two string literals but form one EXEC
            // statement. Their order must match [dbo].[spAddAttribut]'s parameter list.
            var result = this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spAddAttribut] @cWertVarChar, @cName, @cGruppeName, @cBeschreibung, @kSprache, " +
                "@kFeldTyp, @nIstStandard, @nIstMehrsprachig, @cWertListe, @nBezugstyp", cWertVarCharParameter, cNameParameter, cGruppeNameParameter, cBeschreibungParameter, kSpracheParameter, kFeldTypParameter, nIstStandardParameter, nIstMehrsprachigParameter, cWertListeParameter, nBezugstypParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Overload for callers that only want the rows. It delegates to the out variant and drops
        /// the status.
        /// </summary>
        public List<SpAddGlobalenTextReturnModel> SpAddGlobalenText(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, string cSprache)
        {
                // Declared only to satisfy the out argument; its value is discarded.
                int procResult;
                return SpAddGlobalenText(cWertVarChar, cName, cGruppeName, cBeschreibung, cSprache, out procResult);
        }

        /// <summary>
        /// Runs [dbo].[spAddGlobalenText] as a query and maps each result row onto
        /// SpAddGlobalenTextReturnModel by column name. The RETURN status is handed back through
        /// procResult.
        /// </summary>
        public List<SpAddGlobalenTextReturnModel> SpAddGlobalenText(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, string cSprache, out int procResult)
        {
    
            var cWertVarCharParameter = new SqlParameter
            {
                ParameterName = "@cWertVarChar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cWertVarChar
            };
            // A null cWertVarChar is sent as SQL NULL.
            if (cWertVarCharParameter.Value == null)
                cWertVarCharParameter.Value = DBNull.Value;
    
            var cNameParameter = new SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cName
            };
            if (cNameParameter.Value == null)
                cNameParameter.Value = DBNull.Value;
    
            var cGruppeNameParameter = new SqlParameter
            {
                ParameterName = "@cGruppeName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cGruppeName
            };
            if (cGruppeNameParameter.Value == null)
                cGruppeNameParameter.Value = DBNull.Value;
    
            var cBeschreibungParameter = new SqlParameter
            {
                ParameterName = "@cBeschreibung",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cBeschreibung
            };
            if (cBeschreibungParameter.Value == null)
                cBeschreibungParameter.Value = DBNull.Value;
    
            // VarChar with Size 255, so a cSprache longer than 255 characters is cut before
            // sending. Like cName, it is non-Unicode.
            var cSpracheParameter = new SqlParameter
            {
                ParameterName = "@cSprache",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSprache,
                Size = 255
            };
            // A null language string becomes DBNull.Value.
            if (cSpracheParameter.Value == null)
                cSpracheParameter.Value = DBNull.Value;
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // SqlQuery is deferred, and ToList is what executes the command and reads every row.
            // ADO.NET fills output parameters only after the result set has been consumed, which
            // is why ToList runs here before @procResult is read.
            var _result = this.Database.SqlQuery<SpAddGlobalenTextReturnModel>(
                "EXEC @procResult = [dbo].[spAddGlobalenText] @cWertVarChar, @cName, @cGruppeName, @cBeschreibung, @cSprache", cWertVarCharParameter, cNameParameter, cGruppeNameParameter, cBeschreibungParameter, cSpracheParameter, procResultParameter).ToList();
            // Read after materialization for the reason above. Reading the status before ToList
            // would find no int yet and the cast would fail.
            procResult = (int) procResultParameter.Value;
            return _result;
        }

        /// <summary>
        /// Sends the rows of a DataTable to [dbo].[spAdresseDelete] as one table-valued parameter
        /// and returns the procedure's status.
        /// </summary>
        public int SpAdresseDelete(System.Data.DataTable adresse)
        {
    
            // Structured together with TypeName makes this a table-valued parameter of the
            // user-defined table type dbo.TYPE_spAdresseDelete. The DataTable's columns are
            // matched to that type by position, so their order and types must line up with it, and
            // each row becomes one row of @Adresse.
            var adresseParameter = new SqlParameter
            {
                ParameterName = "@Adresse",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = adresse,
                TypeName = "dbo.TYPE_spAdresseDelete"
            };
            // A null DataTable is replaced with DBNull.Value so the parameter is still supplied.
            if (adresseParameter.Value == null)
                adresseParameter.Value = DBNull.Value;
    
            // Status output, filled by the EXEC assignment.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The whole table goes in a single round trip, however many rows it has.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spAdresseDelete] @Adresse", adresseParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Sends a DataTable shaped as dbo.TYPE_spAdresseInsert plus a nullable flag to
        /// [dbo].[spAdresseInsert] and returns the status.
        /// </summary>
        public int SpAdresseInsert(System.Data.DataTable adresse, Nullable<bool> callerKundeInsert)
        {
    
            var adresseParameter = new SqlParameter
            {
                ParameterName = "@Adresse",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = adresse,
                TypeName = "dbo.TYPE_spAdresseInsert"
            };
            // A null table is passed as SQL NULL.
            if (adresseParameter.Value == null)
                adresseParameter.Value = DBNull.Value;
    
            // Bit sends true as 1 and false as 0, and null as SQL NULL.
            var callerKundeInsertParameter = new SqlParameter
            {
                ParameterName = "@callerKundeInsert",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = callerKundeInsert?? (object)DBNull.Value
            };
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The table comes first and the flag second, matching the procedure's positional
            // order.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spAdresseInsert] @Adresse, @callerKundeInsert", adresseParameter, callerKundeInsertParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        public int SpAdresseUpdate(System.Data.DataTable datenAdresse)
        {
    
            var datenAdresseParameter = new SqlParameter
            {
                ParameterName = "@DatenAdresse",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = datenAdresse,
                TypeName = "dbo.TYPE_spAdresseUpdate"
            };
            // A null datenAdresse is sent as SQL NULL.
            if (datenAdresseParameter.Value == null)
                datenAdresseParameter.Value = DBNull.Value;
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // One EXEC passes the whole table.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spAdresseUpdate] @DatenAdresse", datenAdresseParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Row-only overload. It calls the out variant and discards the status.
        /// </summary>
        public List<SpAktiveMandantenReturnModel> SpAktiveMandanten()
        {
                int procResult;
                // The status is received here but never returned to the caller.
                return SpAktiveMandanten(out procResult);
        }

        /// <summary>
        /// Calls [dbo].[spAktiveMandanten], which takes no inputs. It maps its rows onto
        /// SpAktiveMandantenReturnModel and reports the RETURN status through procResult.
        /// </summary>
        public List<SpAktiveMandantenReturnModel> SpAktiveMandanten(out int procResult)
        {
    
            // The only parameter is the status output.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The EXEC text passes no arguments to the procedure. ToList consumes the result set
            // first, because the output value arrives only after that.
            var _result = this.Database.SqlQuery<SpAktiveMandantenReturnModel>("EXEC @procResult = [dbo].[spAktiveMandanten] ", procResultParameter).ToList();
            // Read only after the rows are materialized.
            procResult = (int) procResultParameter.Value;
            return _result;
        }

        /// <summary>
        /// Sends a DataTable shaped as dbo.TYPE_spAktualisiereStueckliste to
        /// [dbo].[spAktualisiereStueckliste] and returns the status. Columns must follow that
        /// type's order.
        /// </summary>
        public int SpAktualisiereStueckliste(System.Data.DataTable artikel)
        {
    
            var artikelParameter = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "dbo.TYPE_spAktualisiereStueckliste"
            };
            // A null artikel table is sent as SQL NULL.
            if (artikelParameter.Value == null)
                artikelParameter.Value = DBNull.Value;
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The whole table goes in a single EXEC.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spAktualisiereStueckliste] @Artikel", artikelParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Runs [dbo].[spApplyVisibilityRebateToSubCategories] for the root key kRoot with two
        /// byte-sized switches and returns the procedure's status.
        /// </summary>
        public int SpApplyVisibilityRebateToSubCategories(Nullable<int> kRoot, Nullable<byte> nProcessVisibility, Nullable<byte> nProcessRebate)
        {
    
            var kRootParameter = new SqlParameter
            {
                ParameterName = "@kRoot",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRoot?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // TinyInt with precision 3 carries a byte from 0 to 255. For example,
            // nProcessVisibility = 1 is sent as 1, and null as SQL NULL.
            var nProcessVisibilityParameter = new SqlParameter
            {
                ParameterName = "@nProcessVisibility",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nProcessVisibility?? (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
    
            // Same TinyInt rule as nProcessVisibility.
            var nProcessRebateParameter = new SqlParameter
            {
                ParameterName = "@nProcessRebate",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nProcessRebate?? (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
    
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The three inputs are bound positionally in the order kRoot, nProcessVisibility,
            // nProcessRebate.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spApplyVisibilityRebateToSubCategories] @kRoot, @nProcessVisibility, @nProcessRebate", kRootParameter, nProcessVisibilityParameter, nProcessRebateParameter, procResultParameter);
    
            // Returns the status written by the EXEC assignment.
            return (int) procResultParameter.Value;
        }
    }
}
