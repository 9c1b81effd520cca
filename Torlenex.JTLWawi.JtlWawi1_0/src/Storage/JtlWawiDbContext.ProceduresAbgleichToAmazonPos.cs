/*
 * Wraps three SQL Server stored procedures in typed C# methods on the Entity Framework context and
 * lowers the session's deadlock priority when the context is initialised. Each wrapper builds one
 * SqlParameter per argument, maps a missing value to DBNull, and adds an output parameter that
 * captures the procedure's integer return status. It then runs a single EXEC statement through
 * Database.ExecuteSqlCommand and returns that status as an int. The wrappers share no state beyond
 * the context's Database, so they can be called in any order once the context exists.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Core.Objects;
    using System.Data.SqlClient;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
    
    	/// <summary>
    	/// Partial-method hook run during context initialisation. It sends one session setting so
    	/// that, when SQL Server has to choose a deadlock victim, this session is chosen in
    	/// preference to sessions at normal priority. Any other statements issued on the same
    	/// session are not changed.
    	/// </summary>
    	partial void InitializePartial()
    	{
    		// An InvalidOperationException from the setting command is caught and discarded, so
    		// initialisation carries on without the lowered priority and no error reaches the
    		// caller. Any other exception type is not caught and propagates out of initialisation.
    		try
    		{
    			this.Database.ExecuteSqlCommand("SET DEADLOCK_PRIORITY LOW");
    		}
    		catch (InvalidOperationException)
    		{
    		}
    	}


        public int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererben(Nullable<int> kShop, Nullable<int> kKategorie, Nullable<int> nLoeschen)
        {
            // The (object) cast gives both branches of the conditional a common type, because int
            // and DBNull have no common type. DBNull.Value sends SQL NULL. A plain C# null as
            // Value would instead be treated as a parameter that was not supplied. Precision 10
            // and scale 0 match SQL int.
            var kShopParameter = new SqlParameter
            {
                ParameterName = "@kShop",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kShop.HasValue ? (object)kShop.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // Built the same way as @kShop: null becomes SQL NULL, and a value is sent as int.
            var kKategorieParameter = new SqlParameter
            {
                ParameterName = "@kKategorie",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKategorie.HasValue ? (object)kKategorie.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // Built the same way as the two parameters above. The procedure text defines what a
            // given nLoeschen value does.
            var nLoeschenParameter = new SqlParameter
            {
                ParameterName = "@nLoeschen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLoeschen.HasValue ? (object)nLoeschen.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // Receives the procedure's return status. It has no Value before execution, and
            // SqlClient fills it in after ExecuteSqlCommand completes.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The parameters are bound positionally in the EXEC text, so the placeholders must
            // follow the procedure's own parameter order. The SqlParameter names only link each
            // placeholder to its object. "EXEC @procResult = ..." stores the RETURN status in the
            // output parameter. No result set is read.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Abgleich].[spKategorieShopsichtbarkeitFuerKindartikelVererben] @kShop, @kKategorie, @nLoeschen", kShopParameter, kKategorieParameter, nLoeschenParameter, procResultParameter);
    
            // The read has to come after ExecuteSqlCommand, because the output value is only
            // populated once the command has run. The unboxing cast expects a boxed int.
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Has the same signature and parameter handling as the method above. The only difference
        /// is the procedure named in the EXEC text. Null arguments again reach the procedure as SQL
        /// NULL.
        /// </summary>
        public int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererbenRekursiv(Nullable<int> kShop, Nullable<int> kKategorie, Nullable<int> nLoeschen)
        {
            // Built identically to the matching parameter in the previous method: int with
            // precision 10, and NULL when the argument has no value.
            var kShopParameter = new SqlParameter
            {
                ParameterName = "@kShop",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kShop.HasValue ? (object)kShop.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var kKategorieParameter = new SqlParameter
            {
                ParameterName = "@kKategorie",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKategorie.HasValue ? (object)kKategorie.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var nLoeschenParameter = new SqlParameter
            {
                ParameterName = "@nLoeschen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLoeschen.HasValue ? (object)nLoeschen.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // Output slot for the RETURN status of the procedure called below.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The argument order must match the procedure's declared parameter order, because
            // binding is positional.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Abgleich].[spKategorieShopsichtbarkeitFuerKindartikelVererbenRekursiv] @kShop, @kKategorie, @nLoeschen", kShopParameter, kKategorieParameter, nLoeschenParameter, procResultParameter);
    
            // Read only after execution, when SqlClient has written the status back into the
            // parameter.
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Passes 28 optional values for one position of an Amazon order to
        /// [Amazon].[spAmazonPosAendern] and returns its RETURN status. A null string or a nullable
        /// without a value is sent as SQL NULL, so the procedure receives an explicit NULL for it.
        /// The C# method does no validation, and all checks on the values are left to the
        /// procedure.
        /// </summary>
        public int Amazon_SpAmazonPosAendern(Nullable<int> kAmazonBestellungPos, Nullable<int> kAmazonBestellung, string cArtNr, string cName, Nullable<int> nQuantityPurchased, Nullable<decimal> fItemPrice, Nullable<decimal> fItemTax, Nullable<decimal> fShippingPrice, Nullable<decimal> fShippingTax, string cOrderItemId, Nullable<int> nVersandt, string cCarrier, string cTrackingNumber, Nullable<System.DateTime> dEstimatedArrivalDate, string cFulfillmentCenterId, string cFullfillmentChannel, string cMerchantOrderItemid, Nullable<int> nErrorCode, string cErrorMessage, Nullable<System.DateTime> dErrorErstellt, Nullable<decimal> fGeschenkverpackungKosten, string cGeschenkverpackungTyp, string cGrusstext, Nullable<byte> nGeschenk, Nullable<int> kFulfillmentAuftragPos, string cCustomUrl, string cCustomJson, string cArchiveUrl)
        {
            // Int parameters here use precision 10 and scale 0, like those in the methods above.
            var kAmazonBestellungPosParameter = new SqlParameter
            {
                ParameterName = "@kAmazonBestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAmazonBestellungPos.HasValue ? (object)kAmazonBestellungPos.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var kAmazonBestellungParameter = new SqlParameter
            {
                ParameterName = "@kAmazonBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAmazonBestellung.HasValue ? (object)kAmazonBestellung.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // For NVarChar input parameters, Size is the maximum number of characters sent.
            // Example: with Size 100, a 120-character article number reaches the server cut to its
            // first 100 characters and raises no error.
            var cArtNrParameter = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cArtNr ?? System.DBNull.Value,
                Size = 100
            };
    
            // This parameter is capped at 255 characters, like @cGrusstext and @cCustomUrl below.
            var cNameParameter = new SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cName ?? System.DBNull.Value,
                Size = 255
            };
    
            var nQuantityPurchasedParameter = new SqlParameter
            {
                ParameterName = "@nQuantityPurchased",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nQuantityPurchased.HasValue ? (object)nQuantityPurchased.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // Decimal with precision 25 and scale 13 allows 13 digits after the point and 12
            // before it. Example: 19.99 fits, and so does 999999999999.5, but a value of 10^12 or
            // more does not fit. The same shape is used for the tax, shipping and gift-wrap
            // amounts.
            var fItemPriceParameter = new SqlParameter
            {
                ParameterName = "@fItemPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fItemPrice.HasValue ? (object)fItemPrice.Value : System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };
    
            var fItemTaxParameter = new SqlParameter
            {
                ParameterName = "@fItemTax",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fItemTax.HasValue ? (object)fItemTax.Value : System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };
    
            var fShippingPriceParameter = new SqlParameter
            {
                ParameterName = "@fShippingPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fShippingPrice.HasValue ? (object)fShippingPrice.Value : System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };
    
            var fShippingTaxParameter = new SqlParameter
            {
                ParameterName = "@fShippingTax",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fShippingTax.HasValue ? (object)fShippingTax.Value : System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };
    
            // The order item ID is capped at 30 characters, which is the shortest limit among the
            // string parameters except @cCarrier and the two fulfillment fields, which are capped
            // at 20.
            var cOrderItemIdParameter = new SqlParameter
            {
                ParameterName = "@cOrderItemId",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cOrderItemId ?? System.DBNull.Value,
                Size = 30
            };
    
            // A null nVersandt is sent as SQL NULL rather than 0.
            var nVersandtParameter = new SqlParameter
            {
                ParameterName = "@nVersandt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVersandt.HasValue ? (object)nVersandt.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var cCarrierParameter = new SqlParameter
            {
                ParameterName = "@cCarrier",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cCarrier ?? System.DBNull.Value,
                Size = 20
            };
    
            var cTrackingNumberParameter = new SqlParameter
            {
                ParameterName = "@cTrackingNumber",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cTrackingNumber ?? System.DBNull.Value,
                Size = 50
            };
    
            // DateTime parameters have no size or precision settings. Their values must fall
            // within the range of SQL Server's datetime type, so DateTime.MinValue, for example,
            // cannot be sent. A missing date is sent as NULL.
            var dEstimatedArrivalDateParameter = new SqlParameter
            {
                ParameterName = "@dEstimatedArrivalDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dEstimatedArrivalDate.HasValue ? (object)dEstimatedArrivalDate.Value : System.DBNull.Value
            };
    
            var cFulfillmentCenterIdParameter = new SqlParameter
            {
                ParameterName = "@cFulfillmentCenterId",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFulfillmentCenterId ?? System.DBNull.Value,
                Size = 20
            };
    
            var cFullfillmentChannelParameter = new SqlParameter
            {
                ParameterName = "@cFullfillmentChannel",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cFullfillmentChannel ?? System.DBNull.Value,
                Size = 20
            };
    
            var cMerchantOrderItemidParameter = new SqlParameter
            {
                ParameterName = "@cMerchantOrderItemid",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cMerchantOrderItemid ?? System.DBNull.Value,
                Size = 50
            };
    
            // Error code, error message and error timestamp are three separate optional inputs.
            // Any one of them can be NULL independently of the others.
            var nErrorCodeParameter = new SqlParameter
            {
                ParameterName = "@nErrorCode",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nErrorCode.HasValue ? (object)nErrorCode.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            // This is the longest fixed cap in the method: messages beyond 2000 characters are cut
            // to that length when sent.
            var cErrorMessageParameter = new SqlParameter
            {
                ParameterName = "@cErrorMessage",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cErrorMessage ?? System.DBNull.Value,
                Size = 2000
            };
    
            // Sent as datetime in the same way as the estimated arrival date.
            var dErrorErstelltParameter = new SqlParameter
            {
                ParameterName = "@dErrorErstellt",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dErrorErstellt.HasValue ? (object)dErrorErstellt.Value : System.DBNull.Value
            };
    
            var fGeschenkverpackungKostenParameter = new SqlParameter
            {
                ParameterName = "@fGeschenkverpackungKosten",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fGeschenkverpackungKosten.HasValue ? (object)fGeschenkverpackungKosten.Value : System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };
    
            var cGeschenkverpackungTypParameter = new SqlParameter
            {
                ParameterName = "@cGeschenkverpackungTyp",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cGeschenkverpackungTyp ?? System.DBNull.Value,
                Size = 50
            };
    
            var cGrusstextParameter = new SqlParameter
            {
                ParameterName = "@cGrusstext",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cGrusstext ?? System.DBNull.Value,
                Size = 255
            };
    
            // TinyInt matches the C# byte range of 0 to 255, so any byte value fits, and precision
            // 3 covers its three digits.
            var nGeschenkParameter = new SqlParameter
            {
                ParameterName = "@nGeschenk",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nGeschenk.HasValue ? (object)nGeschenk.Value : System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
    
            var kFulfillmentAuftragPosParameter = new SqlParameter
            {
                ParameterName = "@kFulfillmentAuftragPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kFulfillmentAuftragPos.HasValue ? (object)kFulfillmentAuftragPos.Value : System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
    
            var cCustomUrlParameter = new SqlParameter
            {
                ParameterName = "@cCustomUrl",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cCustomUrl ?? System.DBNull.Value,
                Size = 255
            };
    
            // No Size is set, so SqlClient infers the length from the string actually passed. The
            // JSON text is therefore not cut to a fixed cap like the other strings.
            var cCustomJsonParameter = new SqlParameter
            {
                ParameterName = "@cCustomJson",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cCustomJson ?? System.DBNull.Value
            };
    
            // URLs longer than 512 characters are cut to 512 when sent.
            var cArchiveUrlParameter = new SqlParameter
            {
                ParameterName = "@cArchiveUrl",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cArchiveUrl ?? System.DBNull.Value,
                Size = 512
            };
    
            // Holds the RETURN status of spAmazonPosAendern after execution.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // All 28 placeholders are positional and must stay in the procedure's declared order.
            // Inserting or reordering a placeholder without matching the procedure would shift
            // every later value into the wrong slot. The parameter objects passed after the text
            // may be in any order, because they are matched by name.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Amazon].[spAmazonPosAendern] @kAmazonBestellungPos, @kAmazonBestellung, @cArtNr, @cName, @nQuantityPurchased, @fItemPrice, @fItemTax, @fShippingPrice, @fShippingTax, @cOrderItemId, @nVersandt, @cCarrier, @cTrackingNumber, @dEstimatedArrivalDate, @cFulfillmentCenterId, @cFullfillmentChannel, @cMerchantOrderItemid, @nErrorCode, @cErrorMessage, @dErrorErstellt, @fGeschenkverpackungKosten, @cGeschenkverpackungTyp, @cGrusstext, @nGeschenk, @kFulfillmentAuftragPos, @cCustomUrl, @cCustomJson, @cArchiveUrl", kAmazonBestellungPosParameter, kAmazonBestellungParameter, cArtNrParameter, cNameParameter, nQuantityPurchasedParameter, fItemPriceParameter, fItemTaxParameter, fShippingPriceParameter, fShippingTaxParameter, cOrderItemIdParameter, nVersandtParameter, cCarrierParameter, cTrackingNumberParameter, dEstimatedArrivalDateParameter, cFulfillmentCenterIdParameter, cFullfillmentChannelParameter, cMerchantOrderItemidParameter, nErrorCodeParameter, cErrorMessageParameter, dErrorErstelltParameter, fGeschenkverpackungKostenParameter, cGeschenkverpackungTypParameter, cGrusstextParameter, nGeschenkParameter, kFulfillmentAuftragPosParameter, cCustomUrlParameter, cCustomJsonParameter, cArchiveUrlParameter, procResultParameter);
    
            // The status is read only after the command has run. Its meaning is defined by the
            // procedure.
            return (int)procResultParameter.Value;
        }
    }
}
