/*
 * Exposes SQL Server stored procedures as typed methods on the Entity Framework context, one
 * method per procedure. Each method wraps its arguments in SqlParameter objects, turning null into
 * DBNull, and adds output parameters for values the procedure sends back. Nine of the eleven
 * methods build an EXEC statement for Database.ExecuteSqlCommand, catch the procedure's integer
 * return status in @procResult and return it, copying any XML outputs into out strings. The two
 * Rechnungskorrektur methods run their procedure through a command and data reader on the
 * context's own connection instead. They read four result sets in a fixed order into a return
 * model, and open and close that connection themselves when it was closed.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Linq.Expressions;
    // ReSharper disable once RedundantUsingDirective
    using System.Data.Entity; // DO NOT REMOVE -> LINQ

    public partial class JtlWawiDbContext
    {
        /// <summary>
        /// Zusammenfassen von Retourepositionen. Abhängig von Parametern wird eine Zusammenfassung von Retourepositionen, mit oder ohne Teilmenge, durchgeführt
        /// </summary>
		public int RM_SpRetourePositionZusammenfassen(
			System.Nullable<int> kBenutzer,
			System.Nullable<int> kWarenlager,
			System.Nullable<int> kRmRetourePositionZiel,
			System.Nullable<int> kRmRetourePositionQuelle,
			System.Nullable<decimal> fAnzahl)
        {
            // Each key becomes an int input parameter with precision 10 and scale 0, which matches
            // SQL int; a null key reaches the procedure as SQL NULL through DBNull.Value.
            var kBenutzerParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (kBenutzerParam.Value == null) kBenutzerParam.Value = DBNull.Value;

            // Same int mapping as kBenutzer; a warehouse key of 7 is sent as 7, and a missing one
            // as NULL.
            var kWarenlagerParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (kWarenlagerParam.Value == null) kWarenlagerParam.Value = DBNull.Value;

            // Target and source positions are separate int keys, and the EXEC text passes them in
            // that order (target before source), so swapping the two arguments changes which
            // position the procedure treats as which.
            var kRmRetourePositionZielParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@kRmRetourePositionZiel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRmRetourePositionZiel ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (kRmRetourePositionZielParam.Value == null) kRmRetourePositionZielParam.Value = DBNull.Value;

            var kRmRetourePositionQuelleParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@kRmRetourePositionQuelle",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRmRetourePositionQuelle ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (kRmRetourePositionQuelleParam.Value == null) kRmRetourePositionQuelleParam.Value = DBNull.Value;

            // fAnzahl is sent as decimal(25,13): up to 12 digits before the decimal point and 13
            // after, so a quantity of 3.5 travels as 3.5000000000000.
            var fAnzahlParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@fAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fAnzahl ?? (object)DBNull.Value,
                Precision = 25,
                Scale = 13
            };
            if (fAnzahlParam.Value == null) fAnzahlParam.Value = DBNull.Value;

            // @procResult is bound to the return status of the EXEC statement, not to a procedure
            // argument, and it is the value this method returns.
            var result = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Arguments are passed by position in the EXEC text, so their order there must match
            // the procedure's parameter list; the SqlParameter names only bind objects to the
            // placeholders in this string.
            this.Database.ExecuteSqlCommand(
@"EXEC @procResult = [RM].[spRetourePositionZusammenfassen] @kBenutzer, @kWarenlager, @kRmRetourePositionZiel, @kRmRetourePositionQuelle, @fAnzahl",
				kBenutzerParam,kWarenlagerParam,kRmRetourePositionZielParam,kRmRetourePositionQuelleParam,fAnzahlParam,result);

            // The cast relies on the EXEC having assigned an integer return status to @procResult,
            // which SQL Server does for every procedure call, with 0 when the procedure issues no
            // explicit RETURN value.
            return ((int)result.Value);
        }

        /// <summary>
        /// Hilfsmethode, die alles macht, was an Preisupdates gewünscht ist.
        /// </summary>
		public int SCX_SpKorrekturPreisAktualisierungsUnterstuetzung()
        {

            // The return status is the only parameter because this procedure takes no arguments.
            var result = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The procedure name is followed by nothing but a space, so the EXEC carries no
            // argument list and only the return status is bound.
            this.Database.ExecuteSqlCommand(
@"EXEC @procResult = [SCX].[spKorrekturPreisAktualisierungsUnterstuetzung] ",
				result);

            return ((int)result.Value);
        }

        /// <summary>
        /// Löscht kaputte externe Rechnung
        /// </summary>
		public int SCX_SpLoescheKaputteExterneRechnung(
			System.Nullable<int> kRechnung,
			System.Nullable<int> kBenutzer,
			string logMessage)
        {
            // kRechnung selects the invoice the procedure deletes; like the other keys it is a
            // nullable int sent as SQL NULL when absent.
            var kRechnungParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@kRechnung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRechnung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (kRechnungParam.Value == null) kRechnungParam.Value = DBNull.Value;

            var kBenutzerParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (kBenutzerParam.Value == null) kBenutzerParam.Value = DBNull.Value;

            // @LogMessage is nvarchar(4000), and SqlClient cuts a longer input string down to Size
            // characters. The string is assigned with no ?? fallback, so the null check below is
            // what turns a null message into SQL NULL.
            var logMessageParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@LogMessage",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = logMessage,
                Size = 4000
            };
            if (logMessageParam.Value == null) logMessageParam.Value = DBNull.Value;

            var result = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The C# argument logMessage is bound to the placeholder @LogMessage; placeholder
            // names here must match the ParameterName values exactly, not the C# argument names.
            this.Database.ExecuteSqlCommand(
@"EXEC @procResult = [SCX].[spLoescheKaputteExterneRechnung] @kRechnung, @kBenutzer, @LogMessage",
				kRechnungParam,kBenutzerParam,logMessageParam,result);

            return ((int)result.Value);
        }

        /// <summary>
        /// Löscht kaputte externe Rechnungskorrektur
        /// </summary>
		public int SCX_SpLoescheKaputteExterneRechnungskorrektur(
			System.Nullable<int> kGutschrift,
			System.Nullable<int> kBenutzer)
        {
            // kGutschrift selects the credit record the procedure deletes; this call has the same
            // shape as the invoice deletion above but carries no log message.
            var kGutschriftParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@kGutschrift",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschrift ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (kGutschriftParam.Value == null) kGutschriftParam.Value = DBNull.Value;

            var kBenutzerParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (kBenutzerParam.Value == null) kBenutzerParam.Value = DBNull.Value;

            var result = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand(
@"EXEC @procResult = [SCX].[spLoescheKaputteExterneRechnungskorrektur] @kGutschrift, @kBenutzer",
				kGutschriftParam,kBenutzerParam,result);

            return ((int)result.Value);
        }

        /// <summary>
        /// Markiert/Demarkiert ein oder mehrere Preisupdates
        /// </summary>
		public int SCX_SpMarkierenDemarkierenVonPreisupdates(
			System.Nullable<bool> mark,
			System.Nullable<bool> dismark,
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType offerIds)
        {
            // Mark and Dismark are two separate nullable bits passed exactly as given, each null
            // becoming SQL NULL; this method does not check their combination, so true and true or
            // null and null reach the procedure unchanged.
            var markParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@Mark",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = mark ?? (object)DBNull.Value
            };
            if (markParam.Value == null) markParam.Value = DBNull.Value;

            var dismarkParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@Dismark",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = dismark ?? (object)DBNull.Value
            };
            if (dismarkParam.Value == null) dismarkParam.Value = DBNull.Value;

            // offerIds travels as a table-valued parameter; TypeName must name the user-defined
            // table type that exists on the server, otherwise SQL Server rejects the call.
            var offerIdsParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@OfferIds",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = offerIds,
                TypeName = "SCX.TYPE_spMarkierenDemarkierenVonPreisupdates"
            };
            // The table argument has no ?? fallback, so this check is the only place where a null
            // table becomes DBNull.Value.
            if (offerIdsParam.Value == null) offerIdsParam.Value = DBNull.Value;

            var result = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand(
@"EXEC @procResult = [SCX].[spMarkierenDemarkierenVonPreisupdates] @Mark, @Dismark, @OfferIds",
				markParam,dismarkParam,offerIdsParam,result);

            return ((int)result.Value);
        }

        /// <summary>
        /// Setz Preisaktualisierungsstatus nach erfolgreichem Preisupload.
        /// </summary>
		public int SCX_SpSetzePreisAktualisierungsStatusNachUpload(
			System.Nullable<int> shopId,
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikelIds)
        {
            // ShopId is an int key passed first in the EXEC text, ahead of the table of article
            // ids.
            var shopIdParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@ShopId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = shopId ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (shopIdParam.Value == null) shopIdParam.Value = DBNull.Value;

            // Article ids go as a table-valued parameter of type
            // SCX.TYPE_spSetzePreisAktualisierungsStatusNachUpload; a null table is sent as
            // DBNull.Value by the check below.
            var artikelIdsParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@ArtikelIds",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikelIds,
                TypeName = "SCX.TYPE_spSetzePreisAktualisierungsStatusNachUpload"
            };
            if (artikelIdsParam.Value == null) artikelIdsParam.Value = DBNull.Value;

            var result = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand(
@"EXEC @procResult = [SCX].[spSetzePreisAktualisierungsStatusNachUpload] @ShopId, @ArtikelIds",
				shopIdParam,artikelIdsParam,result);

            return ((int)result.Value);
        }

        /// <summary>
        /// Erzeugt Shop-Datensätze für Wawi-Gutschriften
        /// </summary>
		public int SCX_SpUploadWawiGutschrift(
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType gutschriftIds)
        {
            // The table type lives in the Rechnung schema while the procedure is in SCX, so
            // TypeName and the EXEC target deliberately name different schemas.
            var gutschriftIdsParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@GutschriftIds",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = gutschriftIds,
                TypeName = "Rechnung.TYPE_spUploadWawiGutschrift"
            };
            if (gutschriftIdsParam.Value == null) gutschriftIdsParam.Value = DBNull.Value;

            var result = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand(
@"EXEC @procResult = [SCX].[spUploadWawiGutschrift] @GutschriftIds",
				gutschriftIdsParam,result);

            return ((int)result.Value);
        }

        /// <summary>
        /// Erzeugt Shop-Datensätze für Wawi-Rechnungen
        /// </summary>
		public int SCX_SpUploadWawiRechnung(
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungIds)
        {
            // As with the credit upload, the table type is taken from the Rechnung schema and the
            // procedure from SCX.
            var rechnungIdsParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@RechnungIds",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungIds,
                TypeName = "Rechnung.TYPE_spUploadWawiRechnung"
            };
            if (rechnungIdsParam.Value == null) rechnungIdsParam.Value = DBNull.Value;

            var result = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand(
@"EXEC @procResult = [SCX].[spUploadWawiRechnung] @RechnungIds",
				rechnungIdsParam,result);

            return ((int)result.Value);
        }

        /// <summary>
        /// Legt Jtl Rechnungen für Shop Rechnungen an.
        /// </summary>
		public int Steuern_SpRechnungAnlegen(
			System.Nullable<int> auftragKey,
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungen,
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungLieferscheinPositionen,
			string ustId,
			System.Nullable<int> benutzerKey,
			System.Nullable<int> korrekturoptionen,
			out string rechnungMapping,
			out string rechnungPositionMapping)
        {
            // AuftragKey is the int order key, passed first; the two tables that follow supply the
            // invoice rows and their delivery note positions.
            var auftragKeyParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@AuftragKey",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = auftragKey ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (auftragKeyParam.Value == null) auftragKeyParam.Value = DBNull.Value;

            // Two table-valued inputs follow, each bound to its own Steuern table type; both are
            // converted from null to DBNull.Value independently.
            var rechnungenParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@Rechnungen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungen,
                TypeName = "Steuern.TYPE_spRechnungAnlegen"
            };
            if (rechnungenParam.Value == null) rechnungenParam.Value = DBNull.Value;

            var rechnungLieferscheinPositionenParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@RechnungLieferscheinPositionen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungLieferscheinPositionen,
                TypeName = "Steuern.TYPE_spRechnungAnlegenLieferscheinPositionen"
            };
            if (rechnungLieferscheinPositionenParam.Value == null) rechnungLieferscheinPositionenParam.Value = DBNull.Value;

            // UstId is nvarchar(25), so SqlClient shortens a longer input string to 25 characters
            // before sending it, and a null string becomes SQL NULL through the check below.
            var ustIdParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@UstId",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ustId,
                Size = 25
            };
            if (ustIdParam.Value == null) ustIdParam.Value = DBNull.Value;

            var benutzerKeyParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@BenutzerKey",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = benutzerKey ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (benutzerKeyParam.Value == null) benutzerKeyParam.Value = DBNull.Value;

            // Korrekturoptionen is a plain nullable int handed to the procedure unchanged; this
            // method does not interpret its value.
            var korrekturoptionenParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@Korrekturoptionen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = korrekturoptionen ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (korrekturoptionenParam.Value == null) korrekturoptionenParam.Value = DBNull.Value;

            // Both mapping parameters are XML outputs with no Value set, because the procedure
            // writes them; they are read only after the command has run.
            var rechnungMappingParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@RechnungMapping",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };

            var rechnungPositionMappingParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@RechnungPositionMapping",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };

            var result = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The OUTPUT keyword after each mapping placeholder is what makes the procedure's
            // values flow back into the parameter objects; without it the two mapping outputs
            // would not receive the procedure's values.
            this.Database.ExecuteSqlCommand(
@"EXEC @procResult = [Steuern].[spRechnungAnlegen] @AuftragKey, @Rechnungen, @RechnungLieferscheinPositionen, @UstId, @BenutzerKey, @Korrekturoptionen, @RechnungMapping OUTPUT, @RechnungPositionMapping OUTPUT",
				auftragKeyParam,rechnungenParam,rechnungLieferscheinPositionenParam,ustIdParam,benutzerKeyParam,korrekturoptionenParam,rechnungMappingParam,rechnungPositionMappingParam,result);

            // When IsSqlParameterNull reports the output as null, the out string is null;
            // otherwise the XML is taken as text through a direct string cast.
            if (IsSqlParameterNull(rechnungMappingParam)) rechnungMapping = null;
            else rechnungMapping = (string)rechnungMappingParam.Value;
            if (IsSqlParameterNull(rechnungPositionMappingParam)) rechnungPositionMapping = null;
            else rechnungPositionMapping = (string)rechnungPositionMappingParam.Value;

            // The return status is read last, after both out values are assigned, because the
            // method's out parameters must be set on every normal return.
            return ((int)result.Value);
        }

        /// <summary>
        /// Legt Jtl Rechnungskorrekturen für Shop Rechnungskorrekturen an.
        /// </summary>
		public Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturAnlegenReturnModel Steuern_SpRechnungskorrekturAnlegen(
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungskorrekturen,
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType positionsmapping,
			System.Nullable<int> benutzerKey,
			System.Nullable<int> korrekturoptionen,
			out string rechnungskorrekturMapping)
        {
            // Both tables are table-valued inputs bound to their Steuern table types, and a null
            // table is sent as DBNull.Value by the check that follows it.
            var rechnungskorrekturenParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@Rechnungskorrekturen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungskorrekturen,
                TypeName = "Steuern.TYPE_spRechnungskorrekturAnlegen"
            };
            if (rechnungskorrekturenParam.Value == null) rechnungskorrekturenParam.Value = DBNull.Value;

            var positionsmappingParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@Positionsmapping",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = positionsmapping,
                TypeName = "Steuern.TYPE_spRechnungskorrekturAnlegenPositionsmapping"
            };
            if (positionsmappingParam.Value == null) positionsmappingParam.Value = DBNull.Value;

            var benutzerKeyParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@BenutzerKey",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = benutzerKey ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (benutzerKeyParam.Value == null) benutzerKeyParam.Value = DBNull.Value;

            var korrekturoptionenParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@Korrekturoptionen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = korrekturoptionen ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (korrekturoptionenParam.Value == null) korrekturoptionenParam.Value = DBNull.Value;

            // The mapping output is XML with no Value; it is filled by the procedure and read only
            // after the reader is closed.
            var rechnungskorrekturMappingParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@RechnungskorrekturMapping",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };

            // The result sets are attached to this model one at a time; if any read throws, the
            // exception leaves the method and no model is returned.
            var returnModel = new Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturAnlegenReturnModel();

            // The command comes from the context's DbConnection with CommandType.StoredProcedure,
            // so parameters bind by name, not by position; no @procResult is added, so this method
            // does not read the return status.
            var cmd = this.Database.Connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[Steuern].[spRechnungskorrekturAnlegen]";
            cmd.Parameters.Add(rechnungskorrekturenParam);
            cmd.Parameters.Add(positionsmappingParam);
            cmd.Parameters.Add(benutzerKeyParam);
            cmd.Parameters.Add(korrekturoptionenParam);
            // Adding the output parameter to the command is what lets SqlClient write the mapping
            // into it once the reader has finished.
            cmd.Parameters.Add(rechnungskorrekturMappingParam);

            // needToClose records whether this method opened the connection, so the finally block
            // closes only a connection it opened and leaves one the caller had already opened
            // still open.
            var needToClose = false;
            DbDataReader reader;

            try
            {
                // ExecuteReader needs an open connection, so a closed one is opened here before
                // the command runs.
                if (this.Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.Database.Connection.Open();
                    needToClose = true;
                }

                // ExecuteReader runs the procedure and positions the reader on its first result
                // set.
                reader = cmd.ExecuteReader();

                // The ObjectContext behind this DbContext supplies Translate, which builds one
                // ResultSetModel object per reader row by matching column names to property names.
                var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(this)).ObjectContext;
                // ToList reads the whole current result set before NextResult moves on; Translate
                // returns rows lazily, so without it NextResult would skip rows that were never
                // materialized.
                returnModel.ResultSet1 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel1>(reader).ToList();
                // Each NextResult advances to the following result set, and ResultSetModel1
                // through 4 are matched purely by position, so the procedure must return its sets
                // in this fixed order.
                reader.NextResult();
                returnModel.ResultSet2 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel2>(reader).ToList();
                reader.NextResult();
                returnModel.ResultSet3 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel3>(reader).ToList();
                reader.NextResult();
                returnModel.ResultSet4 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturAnlegenReturnModel.ResultSetModel4>(reader).ToList();
                // The reader is closed before the mapping is read because SqlClient fills output
                // parameters only after every result set has been consumed and the reader has been
                // closed.
                reader.Close();

                // A null mapping, as reported by IsSqlParameterNull, yields a null out string;
                // otherwise the XML is returned as text.
                if (IsSqlParameterNull(rechnungskorrekturMappingParam)) rechnungskorrekturMapping = null;
                else rechnungskorrekturMapping = (string)rechnungskorrekturMappingParam.Value;
            }
            finally
            {
                // Runs on both success and failure, so a connection this method opened is closed
                // even when reading a result set throws.
                if (needToClose)
                {
                    this.Database.Connection.Close();
                }
            }

            // The model holds four materialized lists, so it stays usable after the connection
            // closes.
            return returnModel;
        }

        /// <summary>
        /// Storniert eine Rechnungskorrektur.
        /// </summary>
		public Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturStornierenReturnModel Steuern_SpRechnungskorrekturStornieren(
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungskorrekturen,
			string kommentar,
			System.Nullable<int> benutzerKey)
        {
            // Storno input is a table-valued parameter of type
            // Steuern.TYPE_spRechnungskorrekturStornieren, with null sent as DBNull.Value.
            var rechnungskorrekturenParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@Rechnungskorrekturen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungskorrekturen,
                TypeName = "Steuern.TYPE_spRechnungskorrekturStornieren"
            };
            if (rechnungskorrekturenParam.Value == null) rechnungskorrekturenParam.Value = DBNull.Value;

            // Kommentar is nvarchar(100); a longer input string is cut to 100 characters by
            // SqlClient, and a null one is sent as SQL NULL.
            var kommentarParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@Kommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = kommentar,
                Size = 100
            };
            if (kommentarParam.Value == null) kommentarParam.Value = DBNull.Value;

            var benutzerKeyParam = new System.Data.SqlClient.SqlParameter()
            {
                ParameterName = "@BenutzerKey",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = benutzerKey ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            if (benutzerKeyParam.Value == null) benutzerKeyParam.Value = DBNull.Value;

            // Same reader-based flow as Steuern_SpRechnungskorrekturAnlegen, except that this
            // procedure has no output parameter, so nothing is read after the reader closes.
            var returnModel = new Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturStornierenReturnModel();

            // The command uses CommandType.StoredProcedure on the context's own connection,
            // binding its three parameters by name.
            var cmd = this.Database.Connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "[Steuern].[spRechnungskorrekturStornieren]";
            cmd.Parameters.Add(rechnungskorrekturenParam);
            cmd.Parameters.Add(kommentarParam);
            cmd.Parameters.Add(benutzerKeyParam);

            // As above, needToClose makes sure only a connection opened here is closed again in
            // finally.
            var needToClose = false;
            DbDataReader reader;

            try
            {
                if (this.Database.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.Database.Connection.Open();
                    needToClose = true;
                }

                // The procedure runs here, and the reader starts on its first result set.
                reader = cmd.ExecuteReader();

                var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(this)).ObjectContext;
                // Each set is fully read with ToList before NextResult, and the four
                // ResultSetModel types are assigned by position in the order the procedure returns
                // them.
                returnModel.ResultSet1 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturStornierenReturnModel.ResultSetModel1>(reader).ToList();
                reader.NextResult();
                returnModel.ResultSet2 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturStornierenReturnModel.ResultSetModel2>(reader).ToList();
                reader.NextResult();
                returnModel.ResultSet3 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturStornierenReturnModel.ResultSetModel3>(reader).ToList();
                reader.NextResult();
                returnModel.ResultSet4 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Steuern_SpRechnungskorrekturStornierenReturnModel.ResultSetModel4>(reader).ToList();
                // Closing the reader ends the command's use of the connection before the finally
                // block may close it.
                reader.Close();
            }
            finally
            {
                // The connection is closed only when this method opened it, also when a read
                // throws.
                if (needToClose)
                {
                    this.Database.Connection.Close();
                }
            }

            // The returned model contains four fully read lists and keeps no reference to the
            // reader or the connection.
            return returnModel;
        }

    }
}
