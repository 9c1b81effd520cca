/*
 * Adds to the Entity Framework context a setup step and three wrappers that run SQL Server stored
 * procedures in the Abgleich and Amazon schemas through Database.ExecuteSqlCommand.
 * InitializePartial lowers the deadlock priority of the session it runs on and ignores an
 * InvalidOperationException from that command. Each wrapper turns its nullable arguments into
 * typed SqlParameter objects, mapping null to DBNull so the procedure receives SQL NULL. It also
 * adds an output parameter bound to the procedure's return status, runs one EXEC statement and
 * returns that status. The wrappers share no state beyond the context's Database connection and
 * need no particular call order.
 */
using System;
using System.Data;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : System.Data.Entity.DbContext, IJtlWawiDbContext, System.IDisposable
    {
        /// <summary>
        /// Asks SQL Server to choose this session as the victim when it deadlocks with sessions of
        /// normal priority, so the other session's work goes ahead and this session's transaction
        /// is rolled back. DEADLOCK_PRIORITY is a session setting, so it applies to the session
        /// this command was sent on.
        /// </summary>
        private void InitializePartial()
        {
            // An InvalidOperationException from the command is discarded, so a failure here leaves
            // the context usable with the server's default deadlock priority and does not stop
            // initialization. Other exception types, such as SqlException, still reach the caller.
            try
            {
                this.Database.ExecuteSqlCommand("SET DEADLOCK_PRIORITY LOW");
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Runs [Abgleich].[spKategorieShopsichtbarkeitFuerKindartikelVererben] and returns the
        /// integer the procedure hands back with RETURN, not a row count. An argument left null
        /// reaches the procedure as an explicit SQL NULL, not as an omitted argument, so a default
        /// declared on that procedure parameter is not applied.
        /// </summary>
        public int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererben(int? kShop, int? kKategorie, int? nLoeschen)
        {
            // The cast to object is needed because int? and DBNull have no common type for ??.
            // With it, null becomes DBNull.Value and any other value is boxed as an int, so kShop
            // = 7 is sent as SQL int 7.
            var parameterkShop = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kShop",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kShop ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Same null-to-DBNull mapping as @kShop: kKategorie = 42 is sent as 42, kKategorie =
            // null as NULL.
            var parameterkKategorie = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kKategorie",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKategorie ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // nLoeschen is sent as a full int, not a bit, so 0, 1 or any other number passes
            // through unchanged and the procedure alone decides how it reads the value.
            var parameternLoeschen = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nLoeschen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLoeschen ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Output-only parameter with no Value before the call; the server fills it from the
            // procedure's return status. It has to travel in the same ExecuteSqlCommand call as
            // the EXEC text, because that statement assigns to @procResult by name.
            var procResultParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // Arguments in this EXEC text are positional, so their order must match the order the
            // procedure declares its parameters in. The parameter objects after the text can be
            // listed in any order, since SqlClient binds them by name. The rows-affected count
            // that ExecuteSqlCommand returns is discarded.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Abgleich].[spKategorieShopsichtbarkeitFuerKindartikelVererben] @kShop, @kKategorie, @nLoeschen", 
                parameterkShop, 
                parameterkKategorie, 
                parameternLoeschen, 
                procResultParam);
                
            // A SQL Server return status is always an int, and a procedure that ends without
            // RETURN yields 0. After a successful call, Value therefore holds a boxed int and the
            // cast succeeds. If the call throws, this line is not reached.
            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Same parameters, types and null handling as
        /// Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererben. Only the called procedure
        /// differs, so any difference in effect comes from
        /// [Abgleich].[spKategorieShopsichtbarkeitFuerKindartikelVererbenRekursiv] in the database.
        /// </summary>
        public int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererbenRekursiv(int? kShop, int? kKategorie, int? nLoeschen)
        {
            // Parameter objects are built anew on every call, so no SqlParameter instance is
            // shared between calls or between the two Abgleich wrappers.
            var parameterkShop = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kShop",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kShop ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            var parameterkKategorie = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kKategorie",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKategorie ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            var parameternLoeschen = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nLoeschen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLoeschen ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Filled by the server from the return status of the procedure, as in the
            // non-recursive wrapper.
            var procResultParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // Same positional order as the non-recursive variant: @kShop, @kKategorie, @nLoeschen.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Abgleich].[spKategorieShopsichtbarkeitFuerKindartikelVererbenRekursiv] @kShop, @kKategorie, @nLoeschen", 
                parameterkShop, 
                parameterkKategorie, 
                parameternLoeschen, 
                procResultParam);
                
            // The return status of the procedure, 0 when it ends without RETURN.
            return (int)procResultParam.Value;
        }

        /// <summary>
        /// Runs [Amazon].[spAmazonPosAendern] with 27 arguments and returns its return status. What
        /// the procedure does with a null key or any other null field is decided in the database;
        /// this wrapper only forwards each null as SQL NULL.
        /// </summary>
        public int Amazon_SpAmazonPosAendern(int? kAmazonBestellungPos, int? kAmazonBestellung, string cArtNr, string cName, 
            int? nQuantityPurchased, decimal? fItemPrice, decimal? fItemTax, decimal? fShippingPrice, decimal? fShippingTax, 
            string cOrderItemId, int? nVersandt, string cCarrier, string cTrackingNumber, DateTime? dEstimatedArrivalDate, 
            string cFulfillmentCenterId, string cFullfillmentChannel, string cMerchantOrderItemid, int? nErrorCode, 
            string cErrorMessage, DateTime? dErrorErstellt, decimal? fGeschenkverpackungKosten, string cGeschenkverpackungTyp, 
            string cGrusstext, byte? nGeschenk, int? kFulfillmentAuftragPos, string cCustomUrl, string cCustomJson)
        {
            // A null kAmazonBestellungPos is sent as NULL like every other argument; the wrapper
            // adds no check that a key is present.
            var parameterkAmazonBestellungPos = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAmazonBestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAmazonBestellungPos ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            var parameterkAmazonBestellung = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAmazonBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAmazonBestellung ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // VarChar with Size 100: SqlClient sends at most 100 characters of an input string, so
            // a 120-character article number reaches the procedure cut to its first 100 without an
            // error. VarChar is non-Unicode, so characters outside the database code page may not
            // arrive unchanged.
            var parametercArtNr = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr ?? (object)System.DBNull.Value,
                Size = 100
            };
            
            // Capped at 255 characters, the same as cGrusstext and cCustomUrl. Longer names are
            // cut the same way as cArtNr.
            var parametercName = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cName ?? (object)System.DBNull.Value,
                Size = 255
            };
            
            // The quantity is passed as a plain int; zero and negative values are not rejected
            // here.
            var parameternQuantityPurchased = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nQuantityPurchased",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nQuantityPurchased ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Declared decimal(28,14), which gives 14 digits before the point and 14 after. For
            // example, 19.99 is sent as 19.99000000000000, and a value of 10^14 or more does not
            // fit the declared type.
            var parameterfItemPrice = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fItemPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fItemPrice ?? (object)System.DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            
            // Same decimal(28,14) layout as fItemPrice. Price and tax are passed as separate
            // values, so this wrapper does no sum or tax calculation.
            var parameterfItemTax = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fItemTax",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fItemTax ?? (object)System.DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            
            // Shipping price uses the same decimal(28,14) layout as the item price.
            var parameterfShippingPrice = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fShippingPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fShippingPrice ?? (object)System.DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            
            // Shipping tax, decimal(28,14), sent independently of fShippingPrice.
            var parameterfShippingTax = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fShippingTax",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fShippingTax ?? (object)System.DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            
            // At most 30 characters of the order item id are sent, so a longer id arrives
            // truncated.
            var parametercOrderItemId = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cOrderItemId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cOrderItemId ?? (object)System.DBNull.Value,
                Size = 30
            };
            
            // nVersandt is passed as an int unchanged; the wrapper gives no meaning to its values.
            var parameternVersandt = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nVersandt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVersandt ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Carrier names are capped at 20 characters, the same limit as cFulfillmentCenterId
            // and cFullfillmentChannel.
            var parametercCarrier = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cCarrier",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCarrier ?? (object)System.DBNull.Value,
                Size = 20
            };
            
            // Tracking numbers are capped at 50 characters; any extra characters are cut off.
            var parametercTrackingNumber = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cTrackingNumber",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cTrackingNumber ?? (object)System.DBNull.Value,
                Size = 50
            };
            
            // SqlDbType.DateTime maps to SQL datetime, which covers only the years 1753 to 9999
            // and stores time in steps of about 3 ms. A value such as DateTime.MinValue raises an
            // error, and 12:00:00.001 is stored as 12:00:00.000.
            var parameterdEstimatedArrivalDate = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dEstimatedArrivalDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dEstimatedArrivalDate ?? (object)System.DBNull.Value
            };
            
            // Capped at 20 characters like cCarrier.
            var parametercFulfillmentCenterId = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cFulfillmentCenterId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cFulfillmentCenterId ?? (object)System.DBNull.Value,
                Size = 20
            };
            
            // The parameter name is spelled cFullfillmentChannel, with a double l. The name in the
            // EXEC text must match this spelling exactly, because SqlClient binds by name.
            var parametercFullfillmentChannel = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cFullfillmentChannel",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cFullfillmentChannel ?? (object)System.DBNull.Value,
                Size = 20
            };
            
            // Capped at 50 characters; note the lowercase d in cMerchantOrderItemid, which the
            // EXEC text repeats exactly.
            var parametercMerchantOrderItemid = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cMerchantOrderItemid",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cMerchantOrderItemid ?? (object)System.DBNull.Value,
                Size = 50
            };
            
            // The error code is passed as an int next to cErrorMessage and dErrorErstellt; the
            // three are not checked for consistency here.
            var parameternErrorCode = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nErrorCode",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nErrorCode ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Capped at 2000 characters, the largest fixed size in this method, so long error
            // texts are cut at 2000.
            var parametercErrorMessage = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cErrorMessage",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cErrorMessage ?? (object)System.DBNull.Value,
                Size = 2000
            };
            
            // Same datetime range and 3 ms rounding as dEstimatedArrivalDate.
            var parameterdErrorErstellt = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dErrorErstellt",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dErrorErstellt ?? (object)System.DBNull.Value
            };
            
            // Gift wrap cost uses the same decimal(28,14) layout as the price fields.
            var parameterfGeschenkverpackungKosten = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fGeschenkverpackungKosten",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fGeschenkverpackungKosten ?? (object)System.DBNull.Value,
                Precision = 28,
                Scale = 14
            };
            
            // Capped at 50 characters.
            var parametercGeschenkverpackungTyp = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cGeschenkverpackungTyp",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cGeschenkverpackungTyp ?? (object)System.DBNull.Value,
                Size = 50
            };
            
            // Capped at 255 characters.
            var parametercGrusstext = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cGrusstext",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cGrusstext ?? (object)System.DBNull.Value,
                Size = 255
            };
            
            // TinyInt covers 0 to 255, the same range as byte, so every nGeschenk value fits.
            var parameternGeschenk = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nGeschenk",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nGeschenk ?? (object)System.DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            
            // Passed as an int or NULL, like the other keys.
            var parameterkFulfillmentAuftragPos = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kFulfillmentAuftragPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kFulfillmentAuftragPos ?? (object)System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            
            // Capped at 255 characters; a longer URL arrives truncated.
            var parametercCustomUrl = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cCustomUrl",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCustomUrl ?? (object)System.DBNull.Value,
                Size = 255
            };
            
            // No Size is set, so SqlClient derives the length from the string passed. Unlike the
            // sized strings above, cCustomJson is not cut to a fixed limit here.
            var parametercCustomJson = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cCustomJson",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCustomJson ?? (object)System.DBNull.Value
            };
            
            // Receives the return status of spAmazonPosAendern, as in the Abgleich wrappers.
            var procResultParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // All 27 arguments are positional, in the order the procedure declares them. If a
            // procedure parameter is added or moved, this text has to change too, not only the
            // list of objects below.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [Amazon].[spAmazonPosAendern] @kAmazonBestellungPos, @kAmazonBestellung, @cArtNr, @cName, @nQuantityPurchased, @fItemPrice, @fItemTax, @fShippingPrice, @fShippingTax, @cOrderItemId, @nVersandt, @cCarrier, @cTrackingNumber, @dEstimatedArrivalDate, @cFulfillmentCenterId, @cFullfillmentChannel, @cMerchantOrderItemid, @nErrorCode, @cErrorMessage, @dErrorErstellt, @fGeschenkverpackungKosten, @cGeschenkverpackungTyp, @cGrusstext, @nGeschenk, @kFulfillmentAuftragPos, @cCustomUrl, @cCustomJson",
                parameterkAmazonBestellungPos,
                parameterkAmazonBestellung,
                parametercArtNr,
                parametercName,
                parameternQuantityPurchased,
                parameterfItemPrice,
                parameterfItemTax,
                parameterfShippingPrice,
                parameterfShippingTax,
                parametercOrderItemId,
                parameternVersandt,
                parametercCarrier,
                parametercTrackingNumber,
                parameterdEstimatedArrivalDate,
                parametercFulfillmentCenterId,
                parametercFullfillmentChannel,
                parametercMerchantOrderItemid,
                parameternErrorCode,
                parametercErrorMessage,
                parameterdErrorErstellt,
                parameterfGeschenkverpackungKosten,
                parametercGeschenkverpackungTyp,
                parametercGrusstext,
                parameternGeschenk,
                parameterkFulfillmentAuftragPos,
                parametercCustomUrl,
                parametercCustomJson,
                procResultParam);
                
            // Return status of the procedure, an int that is 0 when the procedure ends without
            // RETURN.
            return (int)procResultParam.Value;
        }
    }
}
