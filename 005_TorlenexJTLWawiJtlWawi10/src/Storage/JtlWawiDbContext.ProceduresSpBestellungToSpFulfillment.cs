/*
 * Wraps a set of SQL Server stored procedures as typed C# methods on the EF6 context, one method
 * per procedure. Every method follows the same sequence. It builds one SqlParameter per argument,
 * turning missing values into DBNull, and adds an output parameter for each OUTPUT argument plus
 * @procResult. It then runs a single EXEC statement through Database.ExecuteSqlCommand, copies
 * output values back into out arguments and returns the procedure's integer return code. The
 * methods share no state besides the context's connection, need no particular call order, and each
 * call is one command sent to the server.
 */
using Torlenex.JtlWawiDb;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Entity;
using System.Data.Linq;
using System.Data.SqlClient;
 
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    // JtlWawiDbContext
    public partial class JtlWawiDbContext : System.Data.Entity.DbContext, IJtlWawiDbContext {
        
        public int SpBestellungDuplizieren(System.Nullable<int> kBestellungOld, System.Nullable<int> kBenutzer, out System.Nullable<int> kBestellungNew) {
            // Precision 10 and Scale 0 describe a plain SQL int. The ?? matters because boxing an
            // int? without a value gives null, and a parameter whose Value is null is reported by
            // SQL Server as not supplied; DBNull instead sends an explicit NULL.
            System.Data.SqlClient.SqlParameter kBestellungOldParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBestellungOld",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBestellungOld)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            // Missing key check: the parameter stays at DBNull, matching what the initializer
            // already produced, so a null kBestellungOld reaches the procedure as NULL rather than
            // being dropped.
            if ((kBestellungOld.HasValue == false)) {
                kBestellungOldParameter.Value = System.DBNull.Value;
            }
            // Same int-to-NULL mapping as the first argument; a null kBenutzer is passed through
            // as NULL and is not rejected on the C# side.
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBenutzer)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBenutzer.HasValue == false)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            // Output parameter: no Value is set because the server fills it, and it only receives
            // data because the EXEC text marks @kBestellungNew with OUTPUT. Without that keyword
            // the parameter would come back unset after the call.
            System.Data.SqlClient.SqlParameter kBestellungNewParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBestellungNew",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0};
            // Captures the procedure's RETURN status through the EXEC @procResult = form; every
            // wrapper declares this parameter the same way and casts it to int as its last step.
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            // Arguments in the EXEC text are positional, so their order must match the procedure's
            // declared parameter order; SqlClient binds the SqlParameter objects by name, so the
            // order of the array passed here does not matter. In EF6 ExecuteSqlCommand uses a
            // transaction when none is already active, so the procedure's work commits or rolls
            // back as one unit; a server error surfaces as a SqlException and the out argument is
            // never assigned.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBestellungDuplizieren] @kBestellungOld, @kBenutzer, @kBestell" +
                    "ungNew OUTPUT", kBestellungOldParameter, kBenutzerParameter, kBestellungNewParameter, procResult_Parameter);
            // Output values are read only after ExecuteSqlCommand has returned. When
            // IsSqlParameterNull reports the output as null, kBestellungNew gets an int? without a
            // value, so callers must check HasValue before using the new key.
            if ((JtlWawiDbContext.IsSqlParameterNull(kBestellungNewParameter) == true)) {
                kBestellungNew = default(System.Nullable<int>);
            }
            else {
                // Otherwise the boxed value is unboxed into int?; this works for a boxed int,
                // which is what an Int output parameter carries.
                kBestellungNew = ((System.Nullable<int>)(kBestellungNewParameter.Value));
            }
            // The cast assumes @procResult holds a value; SQL Server assigns an integer to the
            // EXEC @var = form whenever the procedure runs to completion, so the cast succeeds on
            // every call that did not throw.
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Calls spBestellungEckdatenAktualisieren with an XML string and two optional ints and
        /// returns only the RETURN status, since none of its arguments are OUTPUT. Any argument may
        /// be null; which combination the procedure accepts is decided on the server, and the
        /// wrapper simply sends NULL for whatever is missing.
        /// </summary>
        public int SpBestellungEckdatenAktualisieren(string xBestellungen, System.Nullable<int> kBestellung, System.Nullable<int> nKomplettAusgeliefertNichtBerechnen) {
            // SqlDbType.Xml with a string value: the text is parsed by SQL Server, so malformed
            // XML fails on the server and appears as a SqlException from ExecuteSqlCommand rather
            // than here.
            System.Data.SqlClient.SqlParameter xBestellungenParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@xBestellungen",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(xBestellungen)) ?? (System.DBNull.Value)};
            // For reference-type arguments the null test goes through IsSqlParameterNull instead
            // of HasValue; a true result resets the value to DBNull.
            if ((JtlWawiDbContext.IsSqlParameterNull(xBestellungenParameter) == true)) {
                xBestellungenParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBestellungParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBestellung)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBestellung.HasValue == false)) {
                kBestellungParameter.Value = System.DBNull.Value;
            }
            // The flag is sent as an int, so any integer passes through unchanged; the wrapper
            // does not limit it to 0 or 1. Example: 2 reaches the procedure as 2.
            System.Data.SqlClient.SqlParameter nKomplettAusgeliefertNichtBerechnenParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@nKomplettAusgeliefertNichtBerechnen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(nKomplettAusgeliefertNichtBerechnen)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((nKomplettAusgeliefertNichtBerechnen.HasValue == false)) {
                nKomplettAusgeliefertNichtBerechnenParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            // Three inputs in fixed positional order and no OUTPUT marker, so nothing beyond
            // @procResult is read back.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBestellungEckdatenAktualisieren] @xBestellungen" +
                    ", @kBestellung, @nKomplettAusgeliefertNichtBerechnen", xBestellungenParameter, kBestellungParameter, nKomplettAusgeliefertNichtBerechnenParameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Runs spBestellungenNichtBezahlteAufVorkommissionieren with no arguments; its whole
        /// effect is decided on the server and the caller sees only the RETURN status or an
        /// exception.
        /// </summary>
        public int SpBestellungenNichtBezahlteAufVorkommissionieren() {
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            // The command text ends with a trailing space joined to an empty string, which leaves
            // the statement as just the EXEC with its return-value assignment; @procResult is the
            // only parameter passed.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBestellungenNichtBezahlteAufVorkommissionieren] " +
                    "", procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        public int SpBestellungenZusammenfassen(System.Nullable<int> kBestellung1, System.Nullable<int> kBestellung2) {
            System.Data.SqlClient.SqlParameter kBestellung1Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBestellung1",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBestellung1)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBestellung1.HasValue == false)) {
                kBestellung1Parameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBestellung2Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBestellung2",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBestellung2)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBestellung2.HasValue == false)) {
                kBestellung2Parameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            // Positional binding means swapping the two C# arguments swaps which key the procedure
            // receives first.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBestellungenZusammenfassen] @kBestellung1, @kBe" +
                    "stellung2", kBestellung1Parameter, kBestellung2Parameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Takes an XML string and a single optional key and passes both to spBestellungLoeschen
        /// unchanged; a null string and a null key both arrive as NULL. No OUTPUT arguments exist,
        /// so the caller learns the outcome only from the return status or a SqlException.
        /// </summary>
        public int SpBestellungLoeschen(string xBestellung, System.Nullable<int> kBestellung) {
            System.Data.SqlClient.SqlParameter xBestellungParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@xBestellung",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(xBestellung)) ?? (System.DBNull.Value)};
            if ((JtlWawiDbContext.IsSqlParameterNull(xBestellungParameter) == true)) {
                xBestellungParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBestellungParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBestellung)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBestellung.HasValue == false)) {
                kBestellungParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBestellungLoeschen] @xBestellung, @kBestellung", xBestellungParameter, kBestellungParameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        public int SpBestellungReservieren(System.Nullable<int> kWarenlager, System.Nullable<int> kPicklisteVorlage, System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId, System.Data.DataTable bestellungZuReservieren, System.Nullable<byte> bestandReservieren, System.Nullable<int> kPickliste, out System.Nullable<int> nAnzahlReservierteBestellung) {
            System.Data.SqlClient.SqlParameter kWarenlagerParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kWarenlager)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kWarenlager.HasValue == false)) {
                kWarenlagerParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kPicklisteVorlageParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kPicklisteVorlage",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kPicklisteVorlage)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kPicklisteVorlage.HasValue == false)) {
                kPicklisteVorlageParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBenutzer)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBenutzer.HasValue == false)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            // The C# name kSessionId maps to @kSessionID; the parameter name and the EXEC text use
            // the same spelling, so renaming one requires renaming the other or the binding
            // breaks.
            System.Data.SqlClient.SqlParameter kSessionIdParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kSessionID",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kSessionId)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kSessionId.HasValue == false)) {
                kSessionIdParameter.Value = System.DBNull.Value;
            }
            // Structured marks a table-valued parameter: TypeName must name the user-defined table
            // type on the server, and the DataTable's columns must line up with that type's
            // columns in order and compatible types, otherwise the call fails with a SqlException.
            System.Data.SqlClient.SqlParameter bestellungZuReservierenParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@BestellungZuReservieren",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(bestellungZuReservieren)) ?? (System.DBNull.Value),
                TypeName = "dbo.TYPE_spBestellungReservieren_BestellungZuReservieren"};
            if ((JtlWawiDbContext.IsSqlParameterNull(bestellungZuReservierenParameter) == true)) {
                bestellungZuReservierenParameter.Value = System.DBNull.Value;
            }
            // TinyInt with Precision 3 matches byte, whose 0 to 255 range already keeps the value
            // within what the column type accepts.
            System.Data.SqlClient.SqlParameter bestandReservierenParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@BestandReservieren",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(bestandReservieren)) ?? (System.DBNull.Value),
                Precision = 3,
                Scale = 0};
            if ((bestandReservieren.HasValue == false)) {
                bestandReservierenParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kPicklisteParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kPickliste)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kPickliste.HasValue == false)) {
                kPicklisteParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter nAnzahlReservierteBestellungParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@nAnzahlReservierteBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0};
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            // Eight positional arguments that must line up with the procedure's declaration; only
            // @nAnzahlReservierteBestellung carries OUTPUT, so it is the only argument besides
            // @procResult whose value is read after the call.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBestellungReservieren] @kWarenlager, @kPicklisteV" +
                    "orlage, @kBenutzer, @kSessionID, @BestellungZuReservieren, @BestandReservieren," +
                    " @kPickliste, @nAnzahlReservierteBestellung OUTPUT", kWarenlagerParameter, kPicklisteVorlageParameter, kBenutzerParameter, kSessionIdParameter, bestellungZuReservierenParameter, bestandReservierenParameter, kPicklisteParameter, nAnzahlReservierteBestellungParameter, procResult_Parameter);
            // A null report from IsSqlParameterNull leaves the count without a value, which is
            // distinct from a count of 0 that the procedure may have written.
            if ((JtlWawiDbContext.IsSqlParameterNull(nAnzahlReservierteBestellungParameter) == true)) {
                nAnzahlReservierteBestellung = default(System.Nullable<int>);
            }
            else {
                nAnzahlReservierteBestellung = ((System.Nullable<int>)(nAnzahlReservierteBestellungParameter.Value));
            }
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Sends a DataTable as the table type dbo.TYPE_spBildLoeschenWennNichtVerwendet, so its
        /// column layout must match that type; the return status is all that comes back.
        /// </summary>
        public int SpBildLoeschenWennNichtVerwendet(System.Data.DataTable bilder) {
            System.Data.SqlClient.SqlParameter bilderParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@Bilder",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(bilder)) ?? (System.DBNull.Value),
                TypeName = "dbo.TYPE_spBildLoeschenWennNichtVerwendet"};
            if ((JtlWawiDbContext.IsSqlParameterNull(bilderParameter) == true)) {
                bilderParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBildLoeschenWennNichtVerwendet] @Bilder", bilderParameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        public int SpBoxenAnBestellungZuseisen(System.Nullable<int> kBestellung, System.Nullable<int> kBenutzer, System.Nullable<int> kLhm, out System.Nullable<int> kRet) {
            System.Data.SqlClient.SqlParameter kBestellungParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBestellung)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBestellung.HasValue == false)) {
                kBestellungParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBenutzer)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBenutzer.HasValue == false)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kLhmParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kLhm",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kLhm)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kLhm.HasValue == false)) {
                kLhmParameter.Value = System.DBNull.Value;
            }
            // Output-only int with no initial value; it is filled by the server only because the
            // EXEC text marks @kRet with OUTPUT.
            System.Data.SqlClient.SqlParameter kRetParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0};
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBoxenAnBestellungZuseisen] @kBestellung, @kBenutze" +
                    "r, @kLhm, @kRet OUTPUT", kBestellungParameter, kBenutzerParameter, kLhmParameter, kRetParameter, procResult_Parameter);
            // kRet has no value when IsSqlParameterNull reports the output as null; otherwise it
            // carries the server's int.
            if ((JtlWawiDbContext.IsSqlParameterNull(kRetParameter) == true)) {
                kRet = default(System.Nullable<int>);
            }
            else {
                kRet = ((System.Nullable<int>)(kRetParameter.Value));
            }
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// One optional key and no outputs. A null kShop is sent as NULL rather than rejected; what
        /// the procedure does with NULL is decided on the server.
        /// </summary>
        public int SpCleanQueuesForShop(System.Nullable<int> kShop) {
            System.Data.SqlClient.SqlParameter kShopParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kShop",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kShop)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kShop.HasValue == false)) {
                kShopParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spCleanQueuesForShop] @kShop", kShopParameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        public int SpCopyEbayItem(System.Nullable<int> kItemOld, System.Nullable<int> kArtikelNew, System.Nullable<int> kSteuerzone, System.Nullable<int> nCopyEbaySpecificsMode, out System.Nullable<int> kItemNew) {
            System.Data.SqlClient.SqlParameter kItemOldParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kItemOld",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kItemOld)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kItemOld.HasValue == false)) {
                kItemOldParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kArtikelNewParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kArtikelNew",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kArtikelNew)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kArtikelNew.HasValue == false)) {
                kArtikelNewParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kSteuerzoneParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kSteuerzone",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kSteuerzone)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kSteuerzone.HasValue == false)) {
                kSteuerzoneParameter.Value = System.DBNull.Value;
            }
            // The mode is passed through as any int; the wrapper does not check it against a fixed
            // set of values.
            System.Data.SqlClient.SqlParameter nCopyEbaySpecificsModeParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@nCopyEbaySpecificsMode",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(nCopyEbaySpecificsMode)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((nCopyEbaySpecificsMode.HasValue == false)) {
                nCopyEbaySpecificsModeParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kItemNewParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kItemNew",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0};
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spCopyEbayItem] @kItemOld, @kArtikelNew, @kSteuerz" +
                    "one, @nCopyEbaySpecificsMode, @kItemNew OUTPUT", kItemOldParameter, kArtikelNewParameter, kSteuerzoneParameter, nCopyEbaySpecificsModeParameter, kItemNewParameter, procResult_Parameter);
            if ((JtlWawiDbContext.IsSqlParameterNull(kItemNewParameter) == true)) {
                kItemNew = default(System.Nullable<int>);
            }
            else {
                kItemNew = ((System.Nullable<int>)(kItemNewParameter.Value));
            }
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Returns three separate results: kRetLieferschein and nRetError through OUTPUT arguments
        /// and the RETURN status as the method result. Each out argument is read on its own, so one
        /// can have a value while the other has none.
        /// </summary>
        public int SpCreateLieferscheinFromPackArtikel(System.Nullable<int> kBestellung, System.Nullable<int> kBenutzer, System.Nullable<int> kPickliste, string cLieferscheinNr, out System.Nullable<int> kRetLieferschein, out System.Nullable<int> nRetError) {
            System.Data.SqlClient.SqlParameter kBestellungParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBestellung)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBestellung.HasValue == false)) {
                kBestellungParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBenutzer)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBenutzer.HasValue == false)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kPicklisteParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kPickliste)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kPickliste.HasValue == false)) {
                kPicklisteParameter.Value = System.DBNull.Value;
            }
            // VarChar with Size 255: SqlClient sends at most 255 characters, so a longer
            // cLieferscheinNr is cut off before it reaches the server instead of raising an error.
            // Example: a 300-character string arrives as its first 255 characters.
            System.Data.SqlClient.SqlParameter cLieferscheinNrParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@cLieferscheinNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(cLieferscheinNr)) ?? (System.DBNull.Value),
                Size = 255};
            if ((JtlWawiDbContext.IsSqlParameterNull(cLieferscheinNrParameter) == true)) {
                cLieferscheinNrParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kRetLieferscheinParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kRetLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0};
            System.Data.SqlClient.SqlParameter nRetErrorParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@nRetError",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0};
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            // Both OUTPUT arguments sit at the end of the positional list, after the four inputs,
            // and each needs its own OUTPUT keyword to be filled.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spCreateLieferscheinFromPackArtikel] @kBestellung," +
                    " @kBenutzer, @kPickliste, @cLieferscheinNr, @kRetLieferschein OUTPUT, @nRetErro" +
                    "r OUTPUT", kBestellungParameter, kBenutzerParameter, kPicklisteParameter, cLieferscheinNrParameter, kRetLieferscheinParameter, nRetErrorParameter, procResult_Parameter);
            if ((JtlWawiDbContext.IsSqlParameterNull(kRetLieferscheinParameter) == true)) {
                kRetLieferschein = default(System.Nullable<int>);
            }
            else {
                kRetLieferschein = ((System.Nullable<int>)(kRetLieferscheinParameter.Value));
            }
            // nRetError is read independently of kRetLieferschein, so checking only one of them
            // can miss the other's result.
            if ((JtlWawiDbContext.IsSqlParameterNull(nRetErrorParameter) == true)) {
                nRetError = default(System.Nullable<int>);
            }
            else {
                nRetError = ((System.Nullable<int>)(nRetErrorParameter.Value));
            }
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Passes a single table name to spDelAllUniqueConstraint as a parameter value, not spliced
        /// into the EXEC text; a name longer than 255 characters is truncated by the Size limit.
        /// </summary>
        public int SpDelAllUniqueConstraint(string cTabelle) {
            System.Data.SqlClient.SqlParameter cTabelleParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@cTabelle",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(cTabelle)) ?? (System.DBNull.Value),
                Size = 255};
            if ((JtlWawiDbContext.IsSqlParameterNull(cTabelleParameter) == true)) {
                cTabelleParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spDelAllUniqueConstraint] @cTabelle", cTabelleParameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Two varchar(255) inputs and no outputs; either may be null and is then sent as NULL.
        /// </summary>
        public int SpDelConstraint(string cTabelle, string cSpalte) {
            System.Data.SqlClient.SqlParameter cTabelleParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@cTabelle",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(cTabelle)) ?? (System.DBNull.Value),
                Size = 255};
            if ((JtlWawiDbContext.IsSqlParameterNull(cTabelleParameter) == true)) {
                cTabelleParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter cSpalteParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@cSpalte",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(cSpalte)) ?? (System.DBNull.Value),
                Size = 255};
            if ((JtlWawiDbContext.IsSqlParameterNull(cSpalteParameter) == true)) {
                cSpalteParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spDelConstraint] @cTabelle, @cSpalte", cTabelleParameter, cSpalteParameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Size is 128 here, against 255 in the two wrappers above, which matches the SQL Server
        /// identifier limit; longer names are truncated before sending. Example: a 130-character
        /// column name arrives as its first 128 characters.
        /// </summary>
        public int SpDropColumnConstraints(string tableName, string columnName) {
            System.Data.SqlClient.SqlParameter tableNameParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@tableName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(tableName)) ?? (System.DBNull.Value),
                Size = 128};
            if ((JtlWawiDbContext.IsSqlParameterNull(tableNameParameter) == true)) {
                tableNameParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter columnNameParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@columnName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(columnName)) ?? (System.DBNull.Value),
                Size = 128};
            if ((JtlWawiDbContext.IsSqlParameterNull(columnNameParameter) == true)) {
                columnNameParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spDropColumnConstraints] @tableName, @columnName", tableNameParameter, columnNameParameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Unlike xBestellungen and xBestellung, which are Xml strings, this argument is a
        /// DataTable sent as the table type dbo.TYPE_spEingangsrechnungStatusSetzen, so its columns
        /// must match that type.
        /// </summary>
        public int SpEingangsrechnungStatusSetzen(System.Data.DataTable xEingangsrechnungen) {
            System.Data.SqlClient.SqlParameter xEingangsrechnungenParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@xEingangsrechnungen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(xEingangsrechnungen)) ?? (System.DBNull.Value),
                TypeName = "dbo.TYPE_spEingangsrechnungStatusSetzen"};
            if ((JtlWawiDbContext.IsSqlParameterNull(xEingangsrechnungenParameter) == true)) {
                xEingangsrechnungenParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spEingangsrechnungStatusSetzen] @xEingangsrechnun" +
                    "gen", xEingangsrechnungenParameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
        
        /// <summary>
        /// Combines an XML string, an optional int and a varchar(100) string. Its session argument
        /// is a string, whereas SpBestellungReservieren takes its session key as an int, so the two
        /// cannot share one value without conversion.
        /// </summary>
        public int SpFulfillmentStockUpdate(string xFulfillmentWarenlagerEingaenge, System.Nullable<int> kBenutzer, string cSessionId) {
            System.Data.SqlClient.SqlParameter xFulfillmentWarenlagerEingaengeParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@xFulfillmentWarenlagerEingaenge",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(xFulfillmentWarenlagerEingaenge)) ?? (System.DBNull.Value)};
            if ((JtlWawiDbContext.IsSqlParameterNull(xFulfillmentWarenlagerEingaengeParameter) == true)) {
                xFulfillmentWarenlagerEingaengeParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(kBenutzer)) ?? (System.DBNull.Value),
                Precision = 10,
                Scale = 0};
            if ((kBenutzer.HasValue == false)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            // Size 100 caps the session string: a value longer than 100 characters is truncated
            // before it reaches the server.
            System.Data.SqlClient.SqlParameter cSessionIdParameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@cSessionId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ((object)(cSessionId)) ?? (System.DBNull.Value),
                Size = 100};
            if ((JtlWawiDbContext.IsSqlParameterNull(cSessionIdParameter) == true)) {
                cSessionIdParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResult_Parameter = new System.Data.SqlClient.SqlParameter() {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output};
            // No OUTPUT arguments, so the method's only result is the RETURN status; a malformed
            // XML argument or a server error surfaces as a SqlException from this call.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spFulfillmentStockUpdate] @xFulfillmentWarenlager" +
                    "Eingaenge, @kBenutzer, @cSessionId", xFulfillmentWarenlagerEingaengeParameter, kBenutzerParameter, cSessionIdParameter, procResult_Parameter);
            return ((int)(procResult_Parameter.Value));
        }
    }
}
