/*
 * Wraps SQL Server stored procedures from the Amazon and Artikel schemas as typed methods on the
 * EF6 context, so callers pass CLR values instead of writing EXEC text. Each method follows the
 * same path. Every argument becomes a SqlParameter whose type, length or precision mirrors the
 * procedure's signature, and a null argument becomes DBNull.Value. An extra output parameter,
 * @procResult, captures the procedure's return status, and Database.ExecuteSqlCommand runs one
 * EXEC statement. Output values, including that status, are read only after the call returns, when
 * SqlClient has filled them in. The methods share nothing but the context's connection, so any
 * required order between them is left to the caller.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// A procedure that is used to create an Amazon Order Item
        /// </summary>
        public int Amazon_SpAmazonPosAnlegen(int? kAmazonBestellung, string cArtNr, string cName, int? nQuantityPurchased, decimal? fItemPrice, decimal? fItemTax, decimal? fShippingPrice, decimal? fShippingTax, string cOrderItemId, int? nVersandt, string cCarrier, string cTrackingNumber, DateTime? dEstimatedArrivalDate, string cFulfillmentCenterId, string cFullfillmentChannel, string cMerchantOrderItemid, int? nErrorCode, string cErrorMessage, DateTime? dErrorErstellt, decimal? fGeschenkverpackungKosten, string cGeschenkverpackungTyp, string cGrusstext, byte? nGeschenk, int? kFulfillmentAuftragPos, bool? nCustom, string cCustomJson, string cCustomUrl, string cShipCountry, string cArchiveUrl, out int? kAmazonBestellungPos)
		{
            // The (object) cast lets the ?? operator choose DBNull.Value when the nullable int has
            // no value; without it the two sides would have no common type and the line would not
            // compile. A null order key therefore reaches the procedure as SQL NULL, and the
            // procedure alone decides whether that is accepted.
            var kAmazonBestellungParameter = new SqlParameter
            {
                ParameterName = "@kAmazonBestellung",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)kAmazonBestellung ?? DBNull.Value, Precision = 10, Scale = 0
            };

            // NVarChar with Size 100 caps what is sent: SqlClient truncates a longer input string
            // to 100 characters instead of raising an error. An over-long article number is
            // therefore cut silently, and lookups on it inside the procedure use the shortened
            // text.
            var cArtNrParameter = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cArtNr ?? DBNull.Value,
                Size = 100
            };

            // The name may hold up to 255 characters; anything beyond that is dropped by the Size
            // limit in the same way as the article number.
            var cNameParameter = new SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cName ?? DBNull.Value,
                Size = 255
            };

            var nQuantityPurchasedParameter = new SqlParameter
            {
                ParameterName = "@nQuantityPurchased",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)nQuantityPurchased ?? DBNull.Value, Precision = 10, Scale = 0
            };

            // Money values are declared decimal(25,13): 25 digits in total, 13 after the point,
            // which leaves 12 before it. A price of 19.99 is sent as 19.9900000000000. The tax,
            // shipping and gift-wrap amounts below use the same declaration, so keep them in step
            // if the procedure's types change.
            var fItemPriceParameter = new SqlParameter
            {
                ParameterName = "@fItemPrice",
                SqlDbType = SqlDbType.Decimal,
                Direction = ParameterDirection.Input,
                Value = (object)fItemPrice ?? DBNull.Value, Precision = 25, Scale = 13
            };

            var fItemTaxParameter = new SqlParameter
            {
                ParameterName = "@fItemTax",
                SqlDbType = SqlDbType.Decimal,
                Direction = ParameterDirection.Input,
                Value = (object)fItemTax ?? DBNull.Value, Precision = 25, Scale = 13
            };

            var fShippingPriceParameter = new SqlParameter
            {
                ParameterName = "@fShippingPrice",
                SqlDbType = SqlDbType.Decimal,
                Direction = ParameterDirection.Input,
                Value = (object)fShippingPrice ?? DBNull.Value, Precision = 25, Scale = 13
            };

            var fShippingTaxParameter = new SqlParameter
            {
                ParameterName = "@fShippingTax",
                SqlDbType = SqlDbType.Decimal,
                Direction = ParameterDirection.Input,
                Value = (object)fShippingTax ?? DBNull.Value, Precision = 25, Scale = 13
            };

            // The Amazon order item id is limited to 30 characters, so a longer id would be
            // truncated before it reaches the procedure.
            var cOrderItemIdParameter = new SqlParameter
            {
                ParameterName = "@cOrderItemId",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cOrderItemId ?? DBNull.Value,
                Size = 30
            };

            var nVersandtParameter = new SqlParameter
            {
                ParameterName = "@nVersandt",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)nVersandt ?? DBNull.Value, Precision = 10, Scale = 0
            };

            var cCarrierParameter = new SqlParameter
            {
                ParameterName = "@cCarrier",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cCarrier ?? DBNull.Value,
                Size = 20
            };

            var cTrackingNumberParameter = new SqlParameter
            {
                ParameterName = "@cTrackingNumber",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cTrackingNumber ?? DBNull.Value,
                Size = 50
            };

            // SqlDbType.DateTime maps to the SQL datetime type, whose range is narrower than
            // System.DateTime. A value below its minimum, such as DateTime.MinValue, makes
            // SqlClient throw before anything is executed. Pass null to send SQL NULL instead.
            var dEstimatedArrivalDateParameter = new SqlParameter
            {
                ParameterName = "@dEstimatedArrivalDate",
                SqlDbType = SqlDbType.DateTime,
                Direction = ParameterDirection.Input,
                Value = (object)dEstimatedArrivalDate ?? DBNull.Value,
            };

            var cFulfillmentCenterIdParameter = new SqlParameter
            {
                ParameterName = "@cFulfillmentCenterId",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cFulfillmentCenterId ?? DBNull.Value,
                Size = 20
            };

            var cFullfillmentChannelParameter = new SqlParameter
            {
                ParameterName = "@cFullfillmentChannel",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cFullfillmentChannel ?? DBNull.Value,
                Size = 20
            };

            var cMerchantOrderItemidParameter = new SqlParameter
            {
                ParameterName = "@cMerchantOrderItemid",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cMerchantOrderItemid ?? DBNull.Value,
                Size = 50
            };

            var nErrorCodeParameter = new SqlParameter
            {
                ParameterName = "@nErrorCode",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)nErrorCode ?? DBNull.Value, Precision = 10, Scale = 0
            };

            // The error text may be up to 2000 characters, the largest fixed limit in this call.
            var cErrorMessageParameter = new SqlParameter
            {
                ParameterName = "@cErrorMessage",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cErrorMessage ?? DBNull.Value,
                Size = 2000
            };

            // Subject to the same datetime range limit as the estimated arrival date above.
            var dErrorErstelltParameter = new SqlParameter
            {
                ParameterName = "@dErrorErstellt",
                SqlDbType = SqlDbType.DateTime,
                Direction = ParameterDirection.Input,
                Value = (object)dErrorErstellt ?? DBNull.Value,
            };

            var fGeschenkverpackungKostenParameter = new SqlParameter
            {
                ParameterName = "@fGeschenkverpackungKosten",
                SqlDbType = SqlDbType.Decimal,
                Direction = ParameterDirection.Input,
                Value = (object)fGeschenkverpackungKosten ?? DBNull.Value, Precision = 25, Scale = 13
            };

            var cGeschenkverpackungTypParameter = new SqlParameter
            {
                ParameterName = "@cGeschenkverpackungTyp",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cGeschenkverpackungTyp ?? DBNull.Value,
                Size = 50
            };

            var cGrusstextParameter = new SqlParameter
            {
                ParameterName = "@cGrusstext",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cGrusstext ?? DBNull.Value,
                Size = 255
            };

            // TinyInt holds 0 to 255, exactly the range of the C# byte argument, so no value
            // passed in can overflow it.
            var nGeschenkParameter = new SqlParameter
            {
                ParameterName = "@nGeschenk",
                SqlDbType = SqlDbType.TinyInt,
                Direction = ParameterDirection.Input,
                Value = (object)nGeschenk ?? DBNull.Value, Precision = 3, Scale = 0
            };

            var kFulfillmentAuftragPosParameter = new SqlParameter
            {
                ParameterName = "@kFulfillmentAuftragPos",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)kFulfillmentAuftragPos ?? DBNull.Value, Precision = 10, Scale = 0
            };

            // Bit sends true as 1 and false as 0, while null is sent as SQL NULL, so the procedure
            // can receive three distinct states.
            var nCustomParameter = new SqlParameter
            {
                ParameterName = "@nCustom",
                SqlDbType = SqlDbType.Bit,
                Direction = ParameterDirection.Input,
                Value = (object)nCustom ?? DBNull.Value,
            };

            // No Size is set, so SqlClient derives the length from the string itself, and a JSON
            // payload of any length is sent whole rather than truncated.
            var cCustomJsonParameter = new SqlParameter
            {
                ParameterName = "@cCustomJson",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cCustomJson ?? DBNull.Value,
            };

            var cCustomUrlParameter = new SqlParameter
            {
                ParameterName = "@cCustomUrl",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cCustomUrl ?? DBNull.Value,
                Size = 255
            };

            // The ship country is limited to 5 characters. A 6-character value would lose its last
            // character before reaching the procedure.
            var cShipCountryParameter = new SqlParameter
            {
                ParameterName = "@cShipCountry",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cShipCountry ?? DBNull.Value,
                Size = 5
            };

            // The archive URL is capped at 512 characters, twice the limit of the custom URL
            // above.
            var cArchiveUrlParameter = new SqlParameter
            {
                ParameterName = "@cArchiveUrl",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)cArchiveUrl ?? DBNull.Value,
                Size = 512
            };

            // This parameter receives the key of the new order item and is given no Value, because
            // only the procedure writes it. It is filled only because the command text marks it
            // OUTPUT; without that keyword the procedure's value would not be passed back.
            var kAmazonBestellungPosParameter = new SqlParameter
            {
                ParameterName = "@kAmazonBestellungPos",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output,
                Precision = 10, Scale = 0
            };

            // Captures the procedure's return status through the EXEC @procResult = form. It is
            // not one of the procedure's own parameters, so it appears before the procedure name
            // in the command text, not in the argument list.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			// Arguments are bound by position in the EXEC text, so the placeholders must stay in
			// the procedure's declared order. The SqlParameter objects are matched to those
			// placeholders by name, so their order in the trailing list does not matter. The int
			// from ExecuteSqlCommand is a row count, not the procedure's status.
			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Amazon].[spAmazonPosAnlegen] @kAmazonBestellung, @cArtNr, @cName, @nQuantityPurchased, @fItemPrice, @fItemTax, @fShippingPrice, @fShippingTax, @cOrderItemId, @nVersandt, @cCarrier, @cTrackingNumber, @dEstimatedArrivalDate, @cFulfillmentCenterId, @cFullfillmentChannel, @cMerchantOrderItemid, @nErrorCode, @cErrorMessage, @dErrorErstellt, @fGeschenkverpackungKosten, @cGeschenkverpackungTyp, @cGrusstext, @nGeschenk, @kFulfillmentAuftragPos, @nCustom, @cCustomJson, @cCustomUrl, @cShipCountry, @cArchiveUrl, @kAmazonBestellungPos OUTPUT",
				kAmazonBestellungParameter, cArtNrParameter, cNameParameter, nQuantityPurchasedParameter, fItemPriceParameter, fItemTaxParameter, fShippingPriceParameter, fShippingTaxParameter, cOrderItemIdParameter, nVersandtParameter, cCarrierParameter, cTrackingNumberParameter, dEstimatedArrivalDateParameter, cFulfillmentCenterIdParameter, cFullfillmentChannelParameter, cMerchantOrderItemidParameter, nErrorCodeParameter, cErrorMessageParameter, dErrorErstelltParameter, fGeschenkverpackungKostenParameter, cGeschenkverpackungTypParameter, cGrusstextParameter, nGeschenkParameter, kFulfillmentAuftragPosParameter, nCustomParameter, cCustomJsonParameter, cCustomUrlParameter, cShipCountryParameter, cArchiveUrlParameter, kAmazonBestellungPosParameter, procResultParameter);

            // The output is read only after ExecuteSqlCommand has returned. When
            // IsSqlParameterNull reports no value, the out argument becomes null; otherwise the
            // boxed int is unboxed through the (int?) cast.
            if (IsSqlParameterNull(kAmazonBestellungPosParameter))
                kAmazonBestellungPos = null;
            else
                kAmazonBestellungPos = (int?)kAmazonBestellungPosParameter.Value;

			// The cast to int relies on SQL Server setting a return status for every completed
			// EXEC, which is 0 when the procedure ends without an explicit RETURN value. Callers
			// should check this number rather than the row count.
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// A procedure that is used to delete an Amazon Order Item
		/// </summary>
		public int Amazon_SpAmazonPosLoeschen(int? kAmazonBestellungPos)
		{
            // A null key is passed through as SQL NULL rather than rejected here, so handling of a
            // missing key is left to the procedure.
            var kAmazonBestellungPosParameter = new SqlParameter
            {
                ParameterName = "@kAmazonBestellungPos",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)kAmazonBestellungPos ?? DBNull.Value, Precision = 10, Scale = 0
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			// Unlike the create call, nothing besides the return status is read back, because this
			// command has no OUTPUT parameter.
			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Amazon].[spAmazonPosLoeschen] @kAmazonBestellungPos",
				kAmazonBestellungPosParameter, procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// A procedure that is used to retrieve the transaction data from the Internal-VCSlite and to create an ERP refund invoice
		/// </summary>
		public int Amazon_SpErstelleExternenBelegGutschriftAusVcsLite(string transactionId, string invoiceNumber, int? userId, bool? nFehlerIgnorieren)
		{
            // The placeholders @TransactionID, @InvoiceNumber and @UserId differ in spelling from
            // the C# arguments. Each ParameterName must match the command text exactly, not the
            // method signature.
            var transactionIdParameter = new SqlParameter
            {
                ParameterName = "@TransactionID",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)transactionId ?? DBNull.Value,
                Size = 50
            };

            var invoiceNumberParameter = new SqlParameter
            {
                ParameterName = "@InvoiceNumber",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)invoiceNumber ?? DBNull.Value,
                Size = 100
            };

            var userIdParameter = new SqlParameter
            {
                ParameterName = "@UserId",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)userId ?? DBNull.Value, Precision = 10, Scale = 0
            };

            // nFehlerIgnorieren is a nullable bool sent as bit, so the procedure receives 1, 0 or
            // NULL.
            var nFehlerIgnorierenParameter = new SqlParameter
            {
                ParameterName = "@nFehlerIgnorieren",
                SqlDbType = SqlDbType.Bit,
                Direction = ParameterDirection.Input,
                Value = (object)nFehlerIgnorieren ?? DBNull.Value,
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Amazon].[spErstelleExternenBelegGutschriftAusVcsLite] @TransactionID, @InvoiceNumber, @UserId, @nFehlerIgnorieren",
				transactionIdParameter, invoiceNumberParameter, userIdParameter, nFehlerIgnorierenParameter, procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// A procedure that is used to retrieve the transaction data from the Internal-VCSlite and to create an ERP invoice
		/// </summary>
		public int Amazon_SpErstelleExternenBelegRechnungAusVcsLite(string transactionId, string invoiceNumber, int? userId, bool? nFehlerIgnorieren)
		{
            // This is built exactly like the refund variant above; the two methods differ only in
            // the procedure they execute. A change to one parameter's size or name there should be
            // mirrored here.
            var transactionIdParameter = new SqlParameter
            {
                ParameterName = "@TransactionID",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)transactionId ?? DBNull.Value,
                Size = 50
            };

            var invoiceNumberParameter = new SqlParameter
            {
                ParameterName = "@InvoiceNumber",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)invoiceNumber ?? DBNull.Value,
                Size = 100
            };

            var userIdParameter = new SqlParameter
            {
                ParameterName = "@UserId",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)userId ?? DBNull.Value, Precision = 10, Scale = 0
            };

            var nFehlerIgnorierenParameter = new SqlParameter
            {
                ParameterName = "@nFehlerIgnorieren",
                SqlDbType = SqlDbType.Bit,
                Direction = ParameterDirection.Input,
                Value = (object)nFehlerIgnorieren ?? DBNull.Value,
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Amazon].[spErstelleExternenBelegRechnungAusVcsLite] @TransactionID, @InvoiceNumber, @UserId, @nFehlerIgnorieren",
				transactionIdParameter, invoiceNumberParameter, userIdParameter, nFehlerIgnorierenParameter, procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Ermittelt aus der Amazon.tExtraQuittung die Positionen und Chargen, die tatsächlich zurückgegeben werden anhand des Zustandes der Retoure
		/// </summary>
		public int Amazon_SpErstelleFbaRetourePositionen(int? kUser)
		{
            // kUser is the only input, and null is passed on as SQL NULL.
            var kUserParameter = new SqlParameter
            {
                ParameterName = "@kUser",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)kUser ?? DBNull.Value, Precision = 10, Scale = 0
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Amazon].[spErstelleFbaRetourePositionen] @kUser",
				kUserParameter, procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Runs a procedure that takes no arguments, so whatever it works on is read by the
		/// procedure itself. Only the return status comes back.
		/// </summary>
		public int Amazon_SpExtrahiereKostenAusSettlement()
		{
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			// The trailing space after the procedure name is harmless. With no placeholders,
			// procResultParameter is the only parameter sent.
			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Amazon].[spExtrahiereKostenAusSettlement] ",
				procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// berechnet aus der Amazon-Inventory den tatsächlichen FBA-Bestand und trägt ihn im Warenlager ein VorbereitungsSP benötigt!
		/// </summary>
		public int Amazon_SpFbaBestandAbgleichen()
		{
            // Nothing in this method runs the preparation step. The caller has to run
            // Amazon_SpFbaBestandAbgleichVorbereiten first; calling this method alone gives no
            // error from the C# side.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Amazon].[spFBABestandAbgleichen] ",
				procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// bereitet alles vor, um den Amazon-Bestand - Achtung: derzeit noch nicht auf Multiwarenlager angepasst!
		/// </summary>
		public int Amazon_SpFbaBestandAbgleichVorbereiten()
		{
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			// The procedure name is written with FBA in upper case, unlike the method name.
			// Whether case matters depends on the database collation, so keep the spelling as it
			// is.
			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Amazon].[spFBABestandAbgleichVorbereiten] ",
				procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Passes three keys to [Amazon].[SplitFulfillmentPositionen], whose name lacks the sp
		/// prefix used by the other procedures. Each null key is sent as SQL NULL.
		/// </summary>
		public int Amazon_SplitFulfillmentPositionen(int? kFulfillmentAuftrag, int? kLieferschein, int? nFulfillmentDienstleister)
		{
            var kFulfillmentAuftragParameter = new SqlParameter
            {
                ParameterName = "@kFulfillmentAuftrag",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)kFulfillmentAuftrag ?? DBNull.Value, Precision = 10, Scale = 0
            };

            var kLieferscheinParameter = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)kLieferschein ?? DBNull.Value, Precision = 10, Scale = 0
            };

            var nFulfillmentDienstleisterParameter = new SqlParameter
            {
                ParameterName = "@nFulfillmentDienstleister",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)nFulfillmentDienstleister ?? DBNull.Value, Precision = 10, Scale = 0
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			// The three placeholders follow the order order key, delivery note key, service
			// provider. Because all three are ints, swapping two C# arguments still compiles but
			// changes what the procedure receives.
			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Amazon].[SplitFulfillmentPositionen] @kFulfillmentAuftrag, @kLieferschein, @nFulfillmentDienstleister",
				kFulfillmentAuftragParameter, kLieferscheinParameter, nFulfillmentDienstleisterParameter, procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Aktualisiert die Tabelle tArtikelSpeicher, so dass diese Artikeldaten aktuell ist
		/// </summary>
		public int Artikel_SpAktualisiereArtikelspeicher(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel)
		{
            // SqlDbType.Structured sends the argument as a table-valued parameter. TypeName must
            // name an existing user-defined table type whose columns match what the argument
            // supplies, or the call fails.
            var artikelParameter = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = SqlDbType.Structured,
                Direction = ParameterDirection.Input,
                Value = (object)artikel ?? DBNull.Value,
                TypeName = "Artikel.TYPE_spAktualisiereArtikelspeicher"
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			// A single call hands over every row in the table argument, so many articles are
			// processed in one round trip instead of one call per article.
			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Artikel].[spAktualisiereArtikelspeicher] @Artikel",
				artikelParameter, procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Procedure spAktualisiereLabels
		/// </summary>
		public int Artikel_SpAktualisiereLabels(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel)
		{
            // This is the same table-valued pattern as the article store update, but with its own
            // table type. The type must match the one the procedure declares, even if the columns
            // look alike.
            var artikelParameter = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = SqlDbType.Structured,
                Direction = ParameterDirection.Input,
                Value = (object)artikel ?? DBNull.Value,
                TypeName = "Artikel.TYPE_spAktualisiereLabels"
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Artikel].[spAktualisiereLabels] @Artikel",
				artikelParameter, procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Aktualisiert die Tabelle tArtikelStueckliste. Sowohl Update als auch Insert.
		/// </summary>
		public int Artikel_SpAktualisiereStueckliste(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kArtikelStueckliste)
		{
            // The placeholder @kArtikel_Stueckliste contains an underscore that the C# name lacks.
            // The ParameterName must keep it so the command text can find the parameter.
            var kArtikelStuecklisteParameter = new SqlParameter
            {
                ParameterName = "@kArtikel_Stueckliste",
                SqlDbType = SqlDbType.Structured,
                Direction = ParameterDirection.Input,
                Value = (object)kArtikelStueckliste ?? DBNull.Value,
                TypeName = "Artikel.TYPE_spAktualisiereStueckliste"
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Artikel].[spAktualisiereStueckliste] @kArtikel_Stueckliste",
				kArtikelStuecklisteParameter, procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Aktualisiert/ Inseriert die Varkombi-Vater-Artikel INSERT und Artikel.TYPE_tVarKombiArtikel UPDATE.
		/// </summary>
		public int Artikel_SpAktualisiereVarkombivater(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel)
		{
            // Here the table type is resolved in the dbo schema rather than Artikel. The name must
            // equal the type the procedure's @Artikel parameter is declared with.
            var artikelParameter = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = SqlDbType.Structured,
                Direction = ParameterDirection.Input,
                Value = (object)artikel ?? DBNull.Value,
                TypeName = "dbo.TYPE_spAktualisiereVarkombivater"
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Artikel].[spAktualisiereVarkombivater] @Artikel",
				artikelParameter, procResultParameter);


			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// tZustand Bestand auf neuen Artikel buchen
		/// </summary>
		public int Artikel_SpWarenbestaendeUmbuchenNachLoeschenVonZustand(int? kBenutzer, int? kArtikelSource, int? kArtikelDestination, string kKommentarFuerLog)
		{
            // The four inputs go in a fixed order: user, source article, destination article, log
            // text. Source and destination are both plain int? values, so swapping them compiles
            // silently but reverses the direction of the booking.
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)kBenutzer ?? DBNull.Value, Precision = 10, Scale = 0
            };

            var kArtikelSourceParameter = new SqlParameter
            {
                ParameterName = "@kArtikelSource",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)kArtikelSource ?? DBNull.Value, Precision = 10, Scale = 0
            };

            var kArtikelDestinationParameter = new SqlParameter
            {
                ParameterName = "@kArtikelDestination",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = (object)kArtikelDestination ?? DBNull.Value, Precision = 10, Scale = 0
            };

            // kKommentarFuerLog is sent as NVarChar with Size 100, so a longer comment is cut to
            // its first 100 characters.
            var kKommentarFuerLogParameter = new SqlParameter
            {
                ParameterName = "@kKommentarFuerLog",
                SqlDbType = SqlDbType.NVarChar,
                Direction = ParameterDirection.Input,
                Value = (object)kKommentarFuerLog ?? DBNull.Value,
                Size = 100
            };

            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Output
            };

			// The command is positional like the others, so the placeholder order must match the
			// procedure's declared parameter order.
			var result = this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Artikel].[spWarenbestaendeUmbuchenNachLoeschenVonZustand] @kBenutzer, @kArtikelSource, @kArtikelDestination, @kKommentarFuerLog",
				kBenutzerParameter, kArtikelSourceParameter, kArtikelDestinationParameter, kKommentarFuerLogParameter, procResultParameter);


			// Only the procedure's status is returned; how many bookings were moved is not passed
			// back to the caller.
			return (int)procResultParameter.Value;
		}
	}
}
