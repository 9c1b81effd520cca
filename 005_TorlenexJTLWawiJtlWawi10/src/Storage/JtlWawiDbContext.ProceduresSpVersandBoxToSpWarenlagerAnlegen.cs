/*
 * Exposes SQL Server stored procedures as typed methods on the partial Entity Framework DbContext.
 * Each method builds one SqlParameter per argument and turns a null argument into DBNull so the
 * procedure receives SQL NULL. It also declares an output parameter @procResult that captures the
 * procedure's RETURN status, runs one EXEC statement through Database.ExecuteSqlCommand, and
 * returns that captured integer. The methods share only the context's Database connection and need
 * no call order between them. SpWarenlagerAnlegen also reads back one OUTPUT parameter into an out
 * argument, checking it with IsSqlParameterNull before unboxing.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    #region namespaces

    using System.Data.Entity;
    #endregion

    /// <summary>
    /// JtlWawi Database Context
    /// </summary>
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        #region stored procedures
        /// <summary>
        /// Runs spVersandBoxPruefen with two nullable integers and returns the procedure's RETURN
        /// status. The rows-affected count from ExecuteSqlCommand is discarded, so the status is
        /// the only result a caller gets. A database error surfaces as an exception from
        /// ExecuteSqlCommand, and nothing is returned.
        /// </summary>
        public int SpVersandBoxPruefen(int? kLhm, int? nAusDemWe)
        {
            // The cast to object is needed because ?? requires one common type, and int? and
            // DBNull have none. A null kLhm becomes DBNull.Value and reaches the procedure as
            // NULL, whereas a plain null Value would make SqlClient treat the parameter as not
            // supplied. Precision 10 matches the ten decimal digits of SQL int.
            var parkLHM = new SqlParameter
            {
                ParameterName = "@kLHM",
                SqlDbType = SqlDbType.Int,
                Value = kLhm ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Built the same way as @kLHM: a null nAusDemWe is sent as SQL NULL, and any int value
            // passes through unchanged.
            var parnAusDemWE = new SqlParameter
            {
                ParameterName = "@nAusDemWE",
                SqlDbType = SqlDbType.Int,
                Value = nAusDemWe ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The EXEC @procResult = ... form stores the procedure's RETURN status in this
            // variable. Direction Output makes SqlClient copy it back into Value once the command
            // has run. It uses DbType.Int32 rather than SqlDbType, which maps to the same SQL int.
            var parnResult = new SqlParameter { ParameterName = "@procResult", DbType = DbType.Int32, Direction = ParameterDirection.Output };
            // The placeholders bind by position in the EXEC text. Their order must therefore
            // follow the procedure's declared parameter order, not the order of the C# arguments.
            // Each placeholder must also equal a ParameterName exactly, or the statement fails for
            // an undeclared variable.
            Database.ExecuteSqlCommand(
            "EXEC @procResult = [dbo].[spVersandBoxPruefen] @kLHM, @nAusDemWE",
            parkLHM, parnAusDemWE, parnResult);
            // The RETURN status of a procedure is always an integer, 0 when it ends without an
            // explicit RETURN value. After a successful execution Value therefore holds an Int32
            // that can be unboxed directly.
            return (int)parnResult.Value;
        }

        /// <summary>
        /// Runs spVersendeKategorienArtikel with one integer key and three byte flags, returning
        /// the RETURN status. The byte arguments map to SQL tinyint, so each flag can carry only 0
        /// to 255, and null is sent as NULL.
        /// </summary>
        public int SpVersendeKategorienArtikel(int? kRoot, byte? nKategorienRekursiv, byte? nArtikelWurzel, byte? nArtikelRekursiv)
        {
            // Integer key parameter; null becomes SQL NULL in the same way as every other input in
            // this file.
            var parkRoot = new SqlParameter
            {
                ParameterName = "@kRoot",
                SqlDbType = SqlDbType.Int,
                Value = kRoot ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // TinyInt matches the byte? argument exactly, so no range check is needed on the C#
            // side. Precision 3 reflects the at most three digits of 255.
            var parnKategorienRekursiv = new SqlParameter
            {
                ParameterName = "@nKategorienRekursiv",
                SqlDbType = SqlDbType.TinyInt,
                Value = nKategorienRekursiv ?? (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // Same tinyint pattern. For example, nArtikelWurzel = 1 is sent as tinyint 1, and null
            // is sent as NULL.
            var parnArtikelWurzel = new SqlParameter
            {
                ParameterName = "@nArtikelWurzel",
                SqlDbType = SqlDbType.TinyInt,
                Value = nArtikelWurzel ?? (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // Last tinyint flag. Its position here only has to match the parameter list passed to
            // ExecuteSqlCommand by name, while its position in the EXEC text decides which
            // procedure argument it fills.
            var parnArtikelRekursiv = new SqlParameter
            {
                ParameterName = "@nArtikelRekursiv",
                SqlDbType = SqlDbType.TinyInt,
                Value = nArtikelRekursiv ?? (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // Captures the RETURN status exactly as in SpVersandBoxPruefen.
            var parnResult = new SqlParameter { ParameterName = "@procResult", DbType = DbType.Int32, Direction = ParameterDirection.Output };
            // The four inputs are listed in the order the EXEC text binds them. Reordering the
            // placeholders in the string would silently feed values into the wrong procedure
            // arguments, because all three flags share one type.
            Database.ExecuteSqlCommand(
            "EXEC @procResult = [dbo].[spVersendeKategorienArtikel] @kRoot, @nKategorienRekursiv, @nArtikelWurzel, @nArtikelRekursiv",
            parkRoot, parnKategorienRekursiv, parnArtikelWurzel, parnArtikelRekursiv, parnResult);
            return (int)parnResult.Value;
        }

        /// <summary>
        /// Runs spWaitRandom with a single nullable integer and returns its RETURN status.
        /// ExecuteSqlCommand blocks the calling thread until the procedure finishes, so however
        /// long the procedure runs is spent inside this call. The context's command timeout still
        /// applies to it.
        /// </summary>
        public int SpWaitRandom(int? sekundenDelay)
        {
            // A null sekundenDelay is sent as SQL NULL, not as 0, so the procedure's own handling
            // of NULL decides the outcome.
            var parSekundenDelay = new SqlParameter
            {
                ParameterName = "@SekundenDelay",
                SqlDbType = SqlDbType.Int,
                Value = sekundenDelay ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnResult = new SqlParameter { ParameterName = "@procResult", DbType = DbType.Int32, Direction = ParameterDirection.Output };
            // Only one input is passed besides the status variable, so the EXEC text has a single
            // positional argument.
            Database.ExecuteSqlCommand(
            "EXEC @procResult = [dbo].[spWaitRandom] @SekundenDelay",
            parSekundenDelay, parnResult);
            return (int)parnResult.Value;
        }

        /// <summary>
        /// Runs spWareneingangEinkaufspreisSetzen with two integer keys and one decimal amount,
        /// returning the RETURN status. Any of the three may be null and is then passed as NULL.
        /// </summary>
        public int SpWareneingangEinkaufspreisSetzen(int? kLieferantenBestellungPos, decimal? fEkNetto, int? kWarenlagerEingang)
        {
            var parkLieferantenBestellungPos = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungPos",
                SqlDbType = SqlDbType.Int,
                Value = kLieferantenBestellungPos ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Declared as decimal(28,14): up to 28 digits in total, 14 of them after the decimal
            // point, which leaves at most 14 digits before it. For example, 12.5m fits as
            // 12.50000000000000.
            var parfEkNetto = new SqlParameter
            {
                ParameterName = "@fEKNetto",
                SqlDbType = SqlDbType.Decimal,
                Value = fEkNetto ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            // Second integer key; it follows @fEKNetto in the EXEC text, so the three placeholders
            // must stay in this order.
            var parkWarenlagerEingang = new SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = SqlDbType.Int,
                Value = kWarenlagerEingang ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Captures the RETURN status as in the other methods.
            var parnResult = new SqlParameter { ParameterName = "@procResult", DbType = DbType.Int32, Direction = ParameterDirection.Output };
            Database.ExecuteSqlCommand(
            "EXEC @procResult = [dbo].[spWareneingangEinkaufspreisSetzen] @kLieferantenBestellungPos, @fEKNetto, @kWarenlagerEingang",
            parkLieferantenBestellungPos, parfEkNetto, parkWarenlagerEingang, parnResult);
            // The result is unboxed with the same reasoning as in SpVersandBoxPruefen.
            return (int)parnResult.Value;
        }

        public int SpWarenlagerAnlegen(
            string cName,
            string cKuerzel,
            string cLagerTyp,
            string cBeschreibung,
            string cStrasse,
            string cPlz,
            string cOrt,
            string cLand,
            string cAnsprechpartnerAnrede,
            string cAnsprechpartnerVorname,
            string cAnsprechpartnerName,
            string cAnsprechpartnerTel,
            string cAnsprechpartnerFax,
            string cAnsprechpartnerEMail,
            string cAnsprechpartnerAbteilung,
            string cBundesland,
            int? kFirma,
            int? kUser,
            int? nFulfillment,
            int? nLagerplatzVerwaltung,
            int? nAuslieferungsPrio,
            int? nPackStationAktiv,
            string cDimension1Name,
            string cDimension1Trennzeichen,
            int? nDimension1Laenge,
            int? nDimension1Typ,
            string cDimension2Name,
            string cDimension2Trennzeichen,
            int? nDimension2Laenge,
            int? nDimension2Typ,
            string cDimension3Name,
            string cDimension3Trennzeichen,
            int? nDimension3Laenge,
            int? nDimension3Typ,
            string cDimension4Name,
            string cDimension4Trennzeichen,
            int? nDimension4Laenge,
            int? nDimension4Typ,
            string cDimension5Name,
            string cDimension5Trennzeichen,
            int? nDimension5Laenge,
            int? nDimension5Typ,
            string cEmpfaengerFirma,
            int? kQuellLager,
            int? kZielLager,
            int? nAktiv,
            string cFfnWarehouseId,
            out int? kWarenlager)
        {
            // String inputs are sent as non-Unicode varchar with an explicit Size. When Size is
            // set, SqlClient sends at most that many characters, so a longer name is cut to 255
            // before it reaches the procedure. A null string becomes SQL NULL.
            var parcName = new SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = SqlDbType.VarChar,
                Value = cName ?? (object)DBNull.Value,
                Size = 255
            };
            // Same varchar(255) pattern; the limit applies per value, not across all text fields
            // together.
            var parcKuerzel = new SqlParameter
            {
                ParameterName = "@cKuerzel",
                SqlDbType = SqlDbType.VarChar,
                Value = cKuerzel ?? (object)DBNull.Value,
                Size = 255
            };
            var parcLagerTyp = new SqlParameter
            {
                ParameterName = "@cLagerTyp",
                SqlDbType = SqlDbType.VarChar,
                Value = cLagerTyp ?? (object)DBNull.Value,
                Size = 255
            };
            var parcBeschreibung = new SqlParameter
            {
                ParameterName = "@cBeschreibung",
                SqlDbType = SqlDbType.VarChar,
                Value = cBeschreibung ?? (object)DBNull.Value,
                Size = 255
            };
            var parcStrasse = new SqlParameter
            {
                ParameterName = "@cStrasse",
                SqlDbType = SqlDbType.VarChar,
                Value = cStrasse ?? (object)DBNull.Value,
                Size = 255
            };
            // The SQL name is @cPLZ while the C# argument is cPlz; the EXEC text uses @cPLZ, so
            // both spellings must stay in step with ParameterName.
            var parcPlz = new SqlParameter
            {
                ParameterName = "@cPLZ",
                SqlDbType = SqlDbType.VarChar,
                Value = cPlz ?? (object)DBNull.Value,
                Size = 255
            };
            var parcOrt = new SqlParameter
            {
                ParameterName = "@cOrt",
                SqlDbType = SqlDbType.VarChar,
                Value = cOrt ?? (object)DBNull.Value,
                Size = 255
            };
            var parcLand = new SqlParameter
            {
                ParameterName = "@cLand",
                SqlDbType = SqlDbType.VarChar,
                Value = cLand ?? (object)DBNull.Value,
                Size = 255
            };
            // The contact fields from here through @cAnsprechpartnerAbteilung all use
            // varchar(255), each in the position the EXEC text expects.
            var parcAnsprechpartnerAnrede = new SqlParameter
            {
                ParameterName = "@cAnsprechpartnerAnrede",
                SqlDbType = SqlDbType.VarChar,
                Value = cAnsprechpartnerAnrede ?? (object)DBNull.Value,
                Size = 255
            };
            var parcAnsprechpartnerVorname = new SqlParameter
            {
                ParameterName = "@cAnsprechpartnerVorname",
                SqlDbType = SqlDbType.VarChar,
                Value = cAnsprechpartnerVorname ?? (object)DBNull.Value,
                Size = 255
            };
            var parcAnsprechpartnerName = new SqlParameter
            {
                ParameterName = "@cAnsprechpartnerName",
                SqlDbType = SqlDbType.VarChar,
                Value = cAnsprechpartnerName ?? (object)DBNull.Value,
                Size = 255
            };
            var parcAnsprechpartnerTel = new SqlParameter
            {
                ParameterName = "@cAnsprechpartnerTel",
                SqlDbType = SqlDbType.VarChar,
                Value = cAnsprechpartnerTel ?? (object)DBNull.Value,
                Size = 255
            };
            var parcAnsprechpartnerFax = new SqlParameter
            {
                ParameterName = "@cAnsprechpartnerFax",
                SqlDbType = SqlDbType.VarChar,
                Value = cAnsprechpartnerFax ?? (object)DBNull.Value,
                Size = 255
            };
            var parcAnsprechpartnerEMail = new SqlParameter
            {
                ParameterName = "@cAnsprechpartnerEMail",
                SqlDbType = SqlDbType.VarChar,
                Value = cAnsprechpartnerEMail ?? (object)DBNull.Value,
                Size = 255
            };
            var parcAnsprechpartnerAbteilung = new SqlParameter
            {
                ParameterName = "@cAnsprechpartnerAbteilung",
                SqlDbType = SqlDbType.VarChar,
                Value = cAnsprechpartnerAbteilung ?? (object)DBNull.Value,
                Size = 255
            };
            // This field alone among the address strings is limited to 100 characters, so a longer
            // value is cut at 100, not 255.
            var parcBundesland = new SqlParameter
            {
                ParameterName = "@cBundesland",
                SqlDbType = SqlDbType.VarChar,
                Value = cBundesland ?? (object)DBNull.Value,
                Size = 100
            };
            // Integer inputs from here to @nPackStationAktiv use the same null-to-DBNull mapping
            // with int precision 10.
            var parkFirma = new SqlParameter
            {
                ParameterName = "@kFirma",
                SqlDbType = SqlDbType.Int,
                Value = kFirma ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parkUser = new SqlParameter
            {
                ParameterName = "@kUser",
                SqlDbType = SqlDbType.Int,
                Value = kUser ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnFulfillment = new SqlParameter
            {
                ParameterName = "@nFulfillment",
                SqlDbType = SqlDbType.Int,
                Value = nFulfillment ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnLagerplatzVerwaltung = new SqlParameter
            {
                ParameterName = "@nLagerplatzVerwaltung",
                SqlDbType = SqlDbType.Int,
                Value = nLagerplatzVerwaltung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnAuslieferungsPrio = new SqlParameter
            {
                ParameterName = "@nAuslieferungsPrio",
                SqlDbType = SqlDbType.Int,
                Value = nAuslieferungsPrio ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnPackStationAktiv = new SqlParameter
            {
                ParameterName = "@nPackStationAktiv",
                SqlDbType = SqlDbType.Int,
                Value = nPackStationAktiv ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Each of the five dimension groups is four consecutive parameters: name, separator,
            // length and type. They appear in that order in both the argument list and the EXEC
            // text.
            var parcDimension1Name = new SqlParameter
            {
                ParameterName = "@cDimension1Name",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension1Name ?? (object)DBNull.Value,
                Size = 255
            };
            // Size 1 means only the first character of the separator string is sent. For example,
            // "-/" arrives at the procedure as "-".
            var parcDimension1Trennzeichen = new SqlParameter
            {
                ParameterName = "@cDimension1Trennzeichen",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension1Trennzeichen ?? (object)DBNull.Value,
                Size = 1
            };
            // Length of dimension 1 as a nullable int; null is passed as NULL, not as 0.
            var parnDimension1Laenge = new SqlParameter
            {
                ParameterName = "@nDimension1Laenge",
                SqlDbType = SqlDbType.Int,
                Value = nDimension1Laenge ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnDimension1Typ = new SqlParameter
            {
                ParameterName = "@nDimension1Typ",
                SqlDbType = SqlDbType.Int,
                Value = nDimension1Typ ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Dimension 2 repeats the dimension 1 layout, with a 255-character name and a
            // one-character separator.
            var parcDimension2Name = new SqlParameter
            {
                ParameterName = "@cDimension2Name",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension2Name ?? (object)DBNull.Value,
                Size = 255
            };
            // One-character limit again; any extra characters are dropped before sending.
            var parcDimension2Trennzeichen = new SqlParameter
            {
                ParameterName = "@cDimension2Trennzeichen",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension2Trennzeichen ?? (object)DBNull.Value,
                Size = 1
            };
            var parnDimension2Laenge = new SqlParameter
            {
                ParameterName = "@nDimension2Laenge",
                SqlDbType = SqlDbType.Int,
                Value = nDimension2Laenge ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnDimension2Typ = new SqlParameter
            {
                ParameterName = "@nDimension2Typ",
                SqlDbType = SqlDbType.Int,
                Value = nDimension2Typ ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Dimension 3 follows the same four-parameter layout.
            var parcDimension3Name = new SqlParameter
            {
                ParameterName = "@cDimension3Name",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension3Name ?? (object)DBNull.Value,
                Size = 255
            };
            var parcDimension3Trennzeichen = new SqlParameter
            {
                ParameterName = "@cDimension3Trennzeichen",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension3Trennzeichen ?? (object)DBNull.Value,
                Size = 1
            };
            var parnDimension3Laenge = new SqlParameter
            {
                ParameterName = "@nDimension3Laenge",
                SqlDbType = SqlDbType.Int,
                Value = nDimension3Laenge ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnDimension3Typ = new SqlParameter
            {
                ParameterName = "@nDimension3Typ",
                SqlDbType = SqlDbType.Int,
                Value = nDimension3Typ ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Dimension 4 follows the same four-parameter layout.
            var parcDimension4Name = new SqlParameter
            {
                ParameterName = "@cDimension4Name",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension4Name ?? (object)DBNull.Value,
                Size = 255
            };
            var parcDimension4Trennzeichen = new SqlParameter
            {
                ParameterName = "@cDimension4Trennzeichen",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension4Trennzeichen ?? (object)DBNull.Value,
                Size = 1
            };
            var parnDimension4Laenge = new SqlParameter
            {
                ParameterName = "@nDimension4Laenge",
                SqlDbType = SqlDbType.Int,
                Value = nDimension4Laenge ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnDimension4Typ = new SqlParameter
            {
                ParameterName = "@nDimension4Typ",
                SqlDbType = SqlDbType.Int,
                Value = nDimension4Typ ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Dimension 5 is the last group; its four placeholders come right before
            // @cEmpfaengerFirma in the EXEC text.
            var parcDimension5Name = new SqlParameter
            {
                ParameterName = "@cDimension5Name",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension5Name ?? (object)DBNull.Value,
                Size = 255
            };
            var parcDimension5Trennzeichen = new SqlParameter
            {
                ParameterName = "@cDimension5Trennzeichen",
                SqlDbType = SqlDbType.VarChar,
                Value = cDimension5Trennzeichen ?? (object)DBNull.Value,
                Size = 1
            };
            var parnDimension5Laenge = new SqlParameter
            {
                ParameterName = "@nDimension5Laenge",
                SqlDbType = SqlDbType.Int,
                Value = nDimension5Laenge ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parnDimension5Typ = new SqlParameter
            {
                ParameterName = "@nDimension5Typ",
                SqlDbType = SqlDbType.Int,
                Value = nDimension5Typ ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // A varchar(255) string placed between the dimension groups and the two integer
            // warehouse keys.
            var parcEmpfaengerFirma = new SqlParameter
            {
                ParameterName = "@cEmpfaengerFirma",
                SqlDbType = SqlDbType.VarChar,
                Value = cEmpfaengerFirma ?? (object)DBNull.Value,
                Size = 255
            };
            // Integer key; sent as NULL when kQuellLager is null.
            var parkQuellLager = new SqlParameter
            {
                ParameterName = "@kQuellLager",
                SqlDbType = SqlDbType.Int,
                Value = kQuellLager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var parkZielLager = new SqlParameter
            {
                ParameterName = "@kZielLager",
                SqlDbType = SqlDbType.Int,
                Value = kZielLager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Integer input; null becomes NULL, so the procedure, not this method, decides what a
            // missing value means.
            var parnAktiv = new SqlParameter
            {
                ParameterName = "@nAktiv",
                SqlDbType = SqlDbType.Int,
                Value = nAktiv ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Limited to 50 characters, so a longer id is cut at 50 before it is sent.
            var parcFfnWarehouseId = new SqlParameter
            {
                ParameterName = "@cFfnWarehouseId",
                SqlDbType = SqlDbType.VarChar,
                Value = cFfnWarehouseId ?? (object)DBNull.Value,
                Size = 50
            };
            // Carries the procedure's @kWarenlager back to the caller. It has no input Value;
            // Direction Output together with the OUTPUT keyword in the EXEC text makes the
            // procedure's assignment flow back into Value. Without that keyword the value set
            // inside the procedure would not be copied back.
            var parkWarenlager = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = SqlDbType.Int,
                Precision = 10,
                Scale = 0,
                Direction = ParameterDirection.Output
            };
            // Receives the RETURN status in addition to @kWarenlager, so the method yields two
            // results: the status as its return value and the key through the out argument.
            var parnResult = new SqlParameter { ParameterName = "@procResult", DbType = DbType.Int32, Direction = ParameterDirection.Output };
            // All 47 inputs are bound by position, so the EXEC placeholder order must match the
            // procedure's declaration. The order in the C# parameter array matters only for
            // readability, since SqlClient matches parameters by name.
            Database.ExecuteSqlCommand(
            "EXEC @procResult = [dbo].[spWarenlagerAnlegen] @cName, @cKuerzel, @cLagerTyp, @cBeschreibung, @cStrasse, @cPLZ, @cOrt, @cLand, @cAnsprechpartnerAnrede, @cAnsprechpartnerVorname, @cAnsprechpartnerName, @cAnsprechpartnerTel, @cAnsprechpartnerFax, @cAnsprechpartnerEMail, @cAnsprechpartnerAbteilung, @cBundesland, @kFirma, @kUser, @nFulfillment, @nLagerplatzVerwaltung, @nAuslieferungsPrio, @nPackStationAktiv, @cDimension1Name, @cDimension1Trennzeichen, @nDimension1Laenge, @nDimension1Typ, @cDimension2Name, @cDimension2Trennzeichen, @nDimension2Laenge, @nDimension2Typ, @cDimension3Name, @cDimension3Trennzeichen, @nDimension3Laenge, @nDimension3Typ, @cDimension4Name, @cDimension4Trennzeichen, @nDimension4Laenge, @nDimension4Typ, @cDimension5Name, @cDimension5Trennzeichen, @nDimension5Laenge, @nDimension5Typ, @cEmpfaengerFirma, @kQuellLager, @kZielLager, @nAktiv, @cFfnWarehouseId, @kWarenlager OUTPUT",
            parcName, parcKuerzel, parcLagerTyp, parcBeschreibung, parcStrasse, parcPlz, parcOrt, parcLand, parcAnsprechpartnerAnrede, parcAnsprechpartnerVorname, parcAnsprechpartnerName, parcAnsprechpartnerTel, parcAnsprechpartnerFax, parcAnsprechpartnerEMail, parcAnsprechpartnerAbteilung, parcBundesland, parkFirma, parkUser, parnFulfillment, parnLagerplatzVerwaltung, parnAuslieferungsPrio, parnPackStationAktiv, parcDimension1Name, parcDimension1Trennzeichen, parnDimension1Laenge, parnDimension1Typ, parcDimension2Name, parcDimension2Trennzeichen, parnDimension2Laenge, parnDimension2Typ, parcDimension3Name, parcDimension3Trennzeichen, parnDimension3Laenge, parnDimension3Typ, parcDimension4Name, parcDimension4Trennzeichen, parnDimension4Laenge, parnDimension4Typ, parcDimension5Name, parcDimension5Trennzeichen, parnDimension5Laenge, parnDimension5Typ, parcEmpfaengerFirma, parkQuellLager, parkZielLager, parnAktiv, parcFfnWarehouseId, parkWarenlager, parnResult);
            // The output comes back as DBNull.Value when the procedure leaves @kWarenlager NULL.
            // Casting DBNull.Value to int? throws InvalidCastException, so the NULL case is
            // handled first.
            if (IsSqlParameterNull(parkWarenlager))
            {
                // Maps a NULL output to a null out argument.
                kWarenlager = null;
            }
            else
            {
                // An Int32 value unboxes directly to int?. For example, a returned 7 gives
                // kWarenlager = 7.
                kWarenlager = (int?)parkWarenlager.Value;
            }
            // The out argument is assigned on both branches before this return, as C# requires.
            // The RETURN status is read last and returned independently of whether @kWarenlager
            // was NULL.
            return (int)parnResult.Value;

        }
        #endregion
    } // class JtlWawiDbContext

} // namespace 
