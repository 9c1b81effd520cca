/*
 * Exposes SQL Server stored procedures in the Amazon, Artikel and ArtikelVerwaltung schemas as
 * typed methods on the EF6 context, and each method runs one EXEC batch through
 * Database.ExecuteSqlCommand. Every method follows the same path. It turns each argument into a
 * SqlParameter, with null mapped to DBNull.Value, and adds an output parameter @procResult that
 * the batch fills with the procedure's integer return status. It then runs the batch, copies any
 * output parameters into out arguments and returns that status. The methods share only the
 * context's connection and never call one another, so nothing in this code fixes an order between
 * them.
 */
using AutoMapper;
using DbExtensions;
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Diagnostics;
using System.Data.SqlClient;
using SharedJtlWawiDb1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        public int Amazon_SpErstelleExternenBelegVernichtungsbelegAusVcs(string invoiceNumber, int? userId, bool? nFehlerIgnorieren, int? benutzer, out int? kExternerBeleg)
        {

            // SqlClient treats a null Value as a parameter that was never supplied and fails the
            // batch, so a null string is swapped for DBNull.Value, which travels as SQL NULL. Size
            // 100 caps what is sent: a 120-character invoice number reaches the procedure as its
            // first 100 characters.
            SqlParameter invoiceNumberParameter =
                new SqlParameter
                {
                    ParameterName = "@InvoiceNumber",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)invoiceNumber ?? DBNull.Value,
                    Size = 100
                };

            // Casting the int? to object boxes it, and a null int? boxes to a null reference,
            // which is what lets ?? pick DBNull.Value. For example, userId = 7 is sent as 7, and
            // userId = null is sent as SQL NULL.
            SqlParameter userIdParameter =
                new SqlParameter
                {
                    ParameterName = "@UserId",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)userId ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            // A bool? maps onto bit: true is sent as 1, false as 0 and null as SQL NULL, which
            // leaves the procedure to decide what a missing flag means.
            SqlParameter nFehlerIgnorierenParameter =
                new SqlParameter
                {
                    ParameterName = "@nFehlerIgnorieren",
                    SqlDbType = System.Data.SqlDbType.Bit,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)nFehlerIgnorieren ?? DBNull.Value
                };

            // This is a separate procedure argument from @UserId and is filled independently, so a
            // caller can pass one and leave the other null.
            SqlParameter benutzerParameter =
                new SqlParameter
                {
                    ParameterName = "@Benutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)benutzer ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            // No Value is set because the procedure supplies it. Direction Output makes SqlClient
            // copy the batch variable's final value back into Value once the command has finished.
            SqlParameter kExternerBelegParameter =
                new SqlParameter
                {
                    ParameterName = "@kExternerBeleg",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            // This is an Output parameter rather than a ReturnValue one because the batch text
            // captures the return status itself with EXEC @procResult = ..., so the status lands
            // in a variable that the batch declares through this parameter.
            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            // Inside the EXEC text the procedure's arguments are matched by position, so their
            // order there must follow the procedure's declared parameter order. The SqlParameter
            // objects listed after the text are bound by name, so their order in this call does
            // not matter. Without OUTPUT after @kExternerBeleg, the procedure's assignment would
            // not reach the batch variable, and the parameter would come back without a value.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spErstelleExternenBelegVernichtungsbelegAusVcs] @InvoiceNumber, @UserId, @nFehlerIgnorieren, @Benutzer, @kExternerBeleg OUTPUT",
                invoiceNumberParameter,
                userIdParameter,
                nFehlerIgnorierenParameter,
                benutzerParameter,
                kExternerBelegParameter,
                procResultParameter);

            // The output arrives as DBNull.Value when the procedure leaves it NULL, and the null
            // test covers a Value that was never filled. Both cases end as a null kExternerBeleg,
            // while a boxed 42 unboxes into int? as 42.
            if ((kExternerBelegParameter.Value == null) ||
                (kExternerBelegParameter.Value == DBNull.Value))
                kExternerBeleg = default(int?);
            else
                kExternerBeleg = ((int?)(kExternerBelegParameter.Value));


            // The plain (int) cast relies on SQL Server always producing an integer return status,
            // which is 0 when the procedure ends without RETURN and a value.
            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Runs [Amazon].[spErstelleFbaRetourePositionen] for one user key. It reads no output
        /// parameter or result set, so the return status is the only feedback the caller gets.
        /// </summary>
        public int Amazon_SpErstelleFbaRetourePositionen(int? kUser)
        {

            // A null kUser is sent as SQL NULL, not left out of the call.
            SqlParameter kUserParameter =
                new SqlParameter
                {
                    ParameterName = "@kUser",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kUser ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            // ExecuteSqlCommand returns a rows-affected count, which is discarded here; only the
            // return status captured in @procResult is passed on.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spErstelleFbaRetourePositionen] @kUser",
                kUserParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        public int Amazon_SpErstelleFehlendePreiskonfigurationen()
        {

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            // The batch passes no arguments, so any parameters the procedure declares must have
            // defaults for this call to succeed.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spErstelleFehlendePreiskonfigurationen] ",
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        public int Amazon_SpExtrahiereKostenAusSettlement()
        {

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            // A failing procedure surfaces here as a SqlException, and the cast below is then
            // never reached.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spExtrahiereKostenAusSettlement] ",
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Runs [Amazon].[spFBABestandAbgleichen]. The C# name spells Fba, but the batch text is
        /// what has to match the database, so a renamed procedure needs this string changed, not
        /// the method name.
        /// </summary>
        public int Amazon_SpFbaBestandAbgleichen()
        {

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spFBABestandAbgleichen] ",
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Runs [Amazon].[spFBABestandAbgleichVorbereiten]. This and Amazon_SpFbaBestandAbgleichen
        /// are independent calls, and nothing here links them, so any sequence between the two is
        /// up to the caller.
        /// </summary>
        public int Amazon_SpFbaBestandAbgleichVorbereiten()
        {

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spFBABestandAbgleichVorbereiten] ",
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Runs [Amazon].[spHandleAufzuschaltendeAngeboteInBearbeitung] with a user key and a
        /// message text, and returns the status.
        /// </summary>
        public int Amazon_SpHandleAufzuschaltendeAngeboteInBearbeitung(Nullable<int> kUser, string cFehlerMeldung)
        {

            SqlParameter kUserParameter =
                new SqlParameter
                {
                    ParameterName = "@kUser",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kUser ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            // No Size is set, so SqlClient sizes the parameter from the actual string, and a long
            // message is sent whole rather than cut at a fixed length. Null still becomes SQL
            // NULL.
            SqlParameter cFehlerMeldungParameter =
                new SqlParameter
                {
                    ParameterName = "@cFehlerMeldung",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)cFehlerMeldung ?? DBNull.Value
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spHandleAufzuschaltendeAngeboteInBearbeitung] @kUser, @cFehlerMeldung",
                kUserParameter,
                cFehlerMeldungParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Sends a set of credit-note keys as one table-valued argument to
        /// [Amazon].[spIduUploadWawiGutschrift] and returns the status.
        /// </summary>
        public int Amazon_SpIduUploadWawiGutschrift(IUserDefinedTableType gutschriftIds)
        {

            // For a Structured parameter SqlClient accepts only a DataTable, a DbDataReader or an
            // IEnumerable<SqlDataRecord> as the value, so the object passed in must be one of
            // these at run time. TypeName must name an existing table type, here in the Rechnung
            // schema, even though the procedure lives in Amazon.
            SqlParameter gutschriftIdsParameter =
                new SqlParameter
                {
                    ParameterName = "@GutschriftIds",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)gutschriftIds ?? DBNull.Value,
                    TypeName = "Rechnung.TYPE_spUploadWawiGutschrift"
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };

            // ExecuteSqlCommand takes params object[], so handing it this array is the same as
            // listing both parameters. The array only has to contain every parameter that the
            // batch names.
            SqlParameter[] parameters = 
                new SqlParameter[2] 
                {
                    gutschriftIdsParameter,
                    procResultParameter
                };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spIduUploadWawiGutschrift] @GutschriftIds",
                parameters);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Sends a set of invoice keys as one table-valued argument to
        /// [Amazon].[spIduUploadWawiRechnung]. It mirrors the credit-note method except for the
        /// parameter name and table type.
        /// </summary>
        public int Amazon_SpIduUploadWawiRechnung(IUserDefinedTableType rechnungIds)
        {

            // The table type is TYPE_spUploadWawiRechnung, not the Gutschrift one, and the two are
            // not interchangeable even if their columns look alike, because SQL Server checks the
            // table type by name.
            SqlParameter rechnungIdsParameter =
                new SqlParameter
                {
                    ParameterName = "@RechnungIds",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)rechnungIds ?? DBNull.Value,
                    TypeName = "Rechnung.TYPE_spUploadWawiRechnung"
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };

            SqlParameter[] parameters = 
                new SqlParameter[2] 
                {
                    rechnungIdsParameter,
                    procResultParameter
                };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spIduUploadWawiRechnung] @RechnungIds",
                parameters);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Runs [Amazon].[SplitFulfillmentPositionen] with three independent integer keys, any of
        /// which may be null. Note that the procedure name has no sp prefix, unlike its neighbours,
        /// and the batch text must keep it exactly.
        /// </summary>
        public int Amazon_SplitFulfillmentPositionen(Nullable<int> kFulfillmentAuftrag, Nullable<int> kLieferschein, Nullable<int> nFulfillmentDienstleister)
        {

            SqlParameter kFulfillmentAuftragParameter =
                new SqlParameter
                {
                    ParameterName = "@kFulfillmentAuftrag",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kFulfillmentAuftrag ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter kLieferscheinParameter =
                new SqlParameter
                {
                    ParameterName = "@kLieferschein",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kLieferschein ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter nFulfillmentDienstleisterParameter =
                new SqlParameter
                {
                    ParameterName = "@nFulfillmentDienstleister",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)nFulfillmentDienstleister ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            // The three arguments follow the procedure's declared order: fulfillment order,
            // delivery note, then service-provider number. Swapping them in the text would pass
            // values to the wrong parameters without any error, since all three are int.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[SplitFulfillmentPositionen] @kFulfillmentAuftrag, @kLieferschein, @nFulfillmentDienstleister",
                kFulfillmentAuftragParameter,
                kLieferscheinParameter,
                nFulfillmentDienstleisterParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        public int Amazon_SpRechnungsstellungFreigeben(int? userId, out int? anzahl)
        {

            SqlParameter userIdParameter =
                new SqlParameter
                {
                    ParameterName = "@UserId",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)userId ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            // This is an output-only count, so it carries no Value in. The procedure sets it, and
            // it is read after the command completes.
            SqlParameter anzahlParameter =
                new SqlParameter
                {
                    ParameterName = "@Anzahl",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spRechnungsstellungFreigeben] @UserId, @Anzahl OUTPUT",
                userIdParameter,
                anzahlParameter,
                procResultParameter);

            // The same null and DBNull test as for kExternerBeleg: an unset count yields a null
            // anzahl, not 0, so callers can tell "not reported" from "none".
            if ((anzahlParameter.Value == null) ||
                (anzahlParameter.Value == DBNull.Value))
                anzahl = default(int?);
            else
                anzahl = ((int?)(anzahlParameter.Value));


            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Runs [Amazon].[spSchreibeAbgleichBestandHistory] with a limit and a user key. A null
        /// limit is sent as SQL NULL, and how the procedure reads that is left to it.
        /// </summary>
        public int Amazon_SpSchreibeAbgleichBestandHistory(Nullable<int> nLimit, Nullable<int> kUser)
        {

            SqlParameter nLimitParameter =
                new SqlParameter
                {
                    ParameterName = "@nLimit",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)nLimit ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter kUserParameter =
                new SqlParameter
                {
                    ParameterName = "@kUser",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kUser ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spSchreibeAbgleichBestandHistory] @nLimit, @kUser",
                nLimitParameter,
                kUserParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Records an error against a transaction or invoice through
        /// [Amazon].[spVcsLiteSetzeFehlercode]. All six inputs are nullable and are forwarded
        /// unchanged, except that strings over their Size are cut.
        /// </summary>
        public int Amazon_SpVcsLiteSetzeFehlercode(string transactionId, string invoiceNumber, Nullable<int> userId, Nullable<int> fehlercode, Nullable<byte> schweregrad, string meldung)
        {

            // Size 50 limits the transaction ID: a 60-character ID is sent as its first 50
            // characters.
            SqlParameter transactionIdParameter =
                new SqlParameter
                {
                    ParameterName = "@TransactionID",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)transactionId ?? DBNull.Value,
                    Size = 50
                };

            SqlParameter invoiceNumberParameter =
                new SqlParameter
                {
                    ParameterName = "@InvoiceNumber",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)invoiceNumber ?? DBNull.Value,
                    Size = 100
                };

            SqlParameter userIdParameter =
                new SqlParameter
                {
                    ParameterName = "@UserId",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)userId ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter fehlercodeParameter =
                new SqlParameter
                {
                    ParameterName = "@Fehlercode",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)fehlercode ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            // A Nullable<byte> covers 0 to 255, exactly the tinyint range, so every non-null
            // severity fits without conversion. Precision 3 matches tinyint's three decimal
            // digits.
            SqlParameter schweregradParameter =
                new SqlParameter
                {
                    ParameterName = "@Schweregrad",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)schweregrad ?? DBNull.Value,
                    Precision = ((byte)(3)),
                    Scale = ((byte)(0))
                };

            // Size 4000 is the longest nvarchar length below max. A 5000-character message is
            // therefore sent as its first 4000 characters.
            SqlParameter meldungParameter =
                new SqlParameter
                {
                    ParameterName = "@Meldung",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)meldung ?? DBNull.Value,
                    Size = 4000
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            // Six arguments are bound in the procedure's order: transaction, invoice, user, code,
            // severity, message. The two string keys come first, so mixing them up would not be
            // caught by type.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spVcsLiteSetzeFehlercode] @TransactionID, @InvoiceNumber, @UserId, @Fehlercode, @Schweregrad, @Meldung",
                transactionIdParameter,
                invoiceNumberParameter,
                userIdParameter,
                fehlercodeParameter,
                schweregradParameter,
                meldungParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Runs [Amazon].[spVcsLiteSetzeVerarbeitungsstatus] for a user key and returns the status.
        /// It passes no other argument.
        /// </summary>
        public int Amazon_SpVcsLiteSetzeVerarbeitungsstatus(Nullable<int> userId)
        {

            SqlParameter userIdParameter =
                new SqlParameter
                {
                    ParameterName = "@UserId",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)userId ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spVcsLiteSetzeVerarbeitungsstatus] @UserId",
                userIdParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// This has the same parameters, sizes and order as Amazon_SpVcsLiteSetzeFehlercode but
        /// targets [Amazon].[spVcsSetzeFehlercode]. A change to either procedure's parameter list
        /// must be mirrored only in the wrapper that calls it.
        /// </summary>
        public int Amazon_SpVcsSetzeFehlercode(string transactionId, string invoiceNumber, Nullable<int> userId, Nullable<int> fehlercode, Nullable<byte> schweregrad, string meldung)
        {

            SqlParameter transactionIdParameter =
                new SqlParameter
                {
                    ParameterName = "@TransactionID",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)transactionId ?? DBNull.Value,
                    Size = 50
                };

            SqlParameter invoiceNumberParameter =
                new SqlParameter
                {
                    ParameterName = "@InvoiceNumber",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)invoiceNumber ?? DBNull.Value,
                    Size = 100
                };

            SqlParameter userIdParameter =
                new SqlParameter
                {
                    ParameterName = "@UserId",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)userId ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter fehlercodeParameter =
                new SqlParameter
                {
                    ParameterName = "@Fehlercode",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)fehlercode ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter schweregradParameter =
                new SqlParameter
                {
                    ParameterName = "@Schweregrad",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)schweregrad ?? DBNull.Value,
                    Precision = ((byte)(3)),
                    Scale = ((byte)(0))
                };

            SqlParameter meldungParameter =
                new SqlParameter
                {
                    ParameterName = "@Meldung",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)meldung ?? DBNull.Value,
                    Size = 4000
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            // This call differs from the Lite variant only in the procedure named in the text, so
            // copying changes between the two must keep that name intact.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spVcsSetzeFehlercode] @TransactionID, @InvoiceNumber, @UserId, @Fehlercode, @Schweregrad, @Meldung",
                transactionIdParameter,
                invoiceNumberParameter,
                userIdParameter,
                fehlercodeParameter,
                schweregradParameter,
                meldungParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Passes a table of articles to [Artikel].[spAktualisiereArtikelspeicher] and returns the
        /// status. The table's shape is fixed by the database type named below, not by this code.
        /// </summary>
        public int Artikel_SpAktualisiereArtikelspeicher(IUserDefinedTableType artikel)
        {

            SqlParameter artikelParameter =
                new SqlParameter
                {
                    ParameterName = "@Artikel",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)artikel ?? DBNull.Value,
                    TypeName = "Artikel.TYPE_spAktualisiereArtikelspeicher"
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };

            SqlParameter[] parameters = 
                new SqlParameter[2] 
                {
                    artikelParameter,
                    procResultParameter
                };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Artikel].[spAktualisiereArtikelspeicher] @Artikel",
                parameters);

            return ((int)(procResultParameter.Value));
        }
    
        public int Artikel_SpAktualisiereLabels(IUserDefinedTableType artikel)
        {

            SqlParameter artikelParameter =
                new SqlParameter
                {
                    ParameterName = "@Artikel",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)artikel ?? DBNull.Value,
                    TypeName = "Artikel.TYPE_spAktualisiereLabels"
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };

            SqlParameter[] parameters = 
                new SqlParameter[2] 
                {
                    artikelParameter,
                    procResultParameter
                };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Artikel].[spAktualisiereLabels] @Artikel",
                parameters);

            return ((int)(procResultParameter.Value));
        }
    
        public int Artikel_SpAktualisiereStueckliste(IUserDefinedTableType kArtikelStueckliste)
        {

            SqlParameter kArtikelStuecklisteParameter =
                new SqlParameter
                {
                    ParameterName = "@kArtikel_Stueckliste",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kArtikelStueckliste ?? DBNull.Value,
                    TypeName = "Artikel.TYPE_spAktualisiereStueckliste"
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };

            SqlParameter[] parameters = 
                new SqlParameter[2] 
                {
                    kArtikelStuecklisteParameter,
                    procResultParameter
                };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Artikel].[spAktualisiereStueckliste] @kArtikel_Stueckliste",
                parameters);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Passes articles to [Artikel].[spAktualisiereVarkombivater].
        /// </summary>
        public int Artikel_SpAktualisiereVarkombivater(IUserDefinedTableType artikel)
        {

            // This table type lives in the dbo schema, while the procedure is in Artikel. TypeName
            // has to carry dbo, or SQL Server will not find the type.
            SqlParameter artikelParameter =
                new SqlParameter
                {
                    ParameterName = "@Artikel",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)artikel ?? DBNull.Value,
                    TypeName = "dbo.TYPE_spAktualisiereVarkombivater"
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };

            SqlParameter[] parameters = 
                new SqlParameter[2] 
                {
                    artikelParameter,
                    procResultParameter
                };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Artikel].[spAktualisiereVarkombivater] @Artikel",
                parameters);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Runs [Artikel].[spGpsrMigration] with a nullable debug flag: true is sent as 1, false as
        /// 0 and null as SQL NULL.
        /// </summary>
        public int Artikel_SpGpsrMigration(Nullable<bool> debug)
        {

            SqlParameter debugParameter =
                new SqlParameter
                {
                    ParameterName = "@Debug",
                    SqlDbType = System.Data.SqlDbType.Bit,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)debug ?? DBNull.Value
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Artikel].[spGpsrMigration] @Debug",
                debugParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Runs [Artikel].[spWarenbestaendeUmbuchenNachLoeschenVonZustand] with a user key, a
        /// source and a destination article key, and a log comment.
        /// </summary>
        public int Artikel_SpWarenbestaendeUmbuchenNachLoeschenVonZustand(Nullable<int> kBenutzer, Nullable<int> kArtikelSource, Nullable<int> kArtikelDestination, string kKommentarFuerLog)
        {

            SqlParameter kBenutzerParameter =
                new SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kBenutzer ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter kArtikelSourceParameter =
                new SqlParameter
                {
                    ParameterName = "@kArtikelSource",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kArtikelSource ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            // Source and destination are both int. Passing them in reverse order in the batch
            // would be accepted silently, so the text keeps source before destination, as the
            // procedure declares them.
            SqlParameter kArtikelDestinationParameter =
                new SqlParameter
                {
                    ParameterName = "@kArtikelDestination",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kArtikelDestination ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            // The comment is capped at 100 characters, so longer text reaches the log cut to that
            // length.
            SqlParameter kKommentarFuerLogParameter =
                new SqlParameter
                {
                    ParameterName = "@kKommentarFuerLog",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)kKommentarFuerLog ?? DBNull.Value,
                    Size = 100
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Artikel].[spWarenbestaendeUmbuchenNachLoeschenVonZustand] @kBenutzer, @kArtikelSource, @kArtikelDestination, @kKommentarFuerLog",
                kBenutzerParameter,
                kArtikelSourceParameter,
                kArtikelDestinationParameter,
                kKommentarFuerLogParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Combines a table of article keys with a scalar category key for
        /// [ArtikelVerwaltung].[spDeleteArtikelFromKategorie]. Here the parameters are listed
        /// instead of passed as an array, which makes no difference to ExecuteSqlCommand.
        /// </summary>
        public int ArtikelVerwaltung_SpDeleteArtikelFromKategorie(IUserDefinedTableType artikelKeys, Nullable<int> targetKategorie)
        {

            // The table type is in dbo, not in the procedure's ArtikelVerwaltung schema, and
            // TypeName must say so for SQL Server to resolve it.
            SqlParameter artikelKeysParameter =
                new SqlParameter
                {
                    ParameterName = "@artikelKeys",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)artikelKeys ?? DBNull.Value,
                    TypeName = "dbo.TYPE_spDeleteArtikelFromKategorie"
                };

            SqlParameter targetKategorieParameter =
                new SqlParameter
                {
                    ParameterName = "@targetKategorie",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)targetKategorie ?? DBNull.Value,
                    Precision = ((byte)(10)),
                    Scale = ((byte)(0))
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };


            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [ArtikelVerwaltung].[spDeleteArtikelFromKategorie] @artikelKeys, @targetKategorie",
                artikelKeysParameter,
                targetKategorieParameter,
                procResultParameter);

            return ((int)(procResultParameter.Value));
        }
    
        /// <summary>
        /// Sends a table of article keys to [ArtikelVerwaltung].[spRemoveArtikelFromShop] and
        /// returns the status.
        /// </summary>
        public int ArtikelVerwaltung_SpRemoveArtikelFromShop(IUserDefinedTableType artikelKeys)
        {

            // The type name TYPE_spArtikelRemoveFromShop does not follow the procedure's word
            // order. It must match the type as defined in the database and cannot be derived from
            // the procedure name.
            SqlParameter artikelKeysParameter =
                new SqlParameter
                {
                    ParameterName = "@artikelKeys",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = (object)artikelKeys ?? DBNull.Value,
                    TypeName = "ArtikelVerwaltung.TYPE_spArtikelRemoveFromShop"
                };

            SqlParameter procResultParameter =
                new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output
                };

            SqlParameter[] parameters = 
                new SqlParameter[2] 
                {
                    artikelKeysParameter,
                    procResultParameter
                };

            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [ArtikelVerwaltung].[spRemoveArtikelFromShop] @artikelKeys",
                parameters);

            return ((int)(procResultParameter.Value));
        }
    }
}
