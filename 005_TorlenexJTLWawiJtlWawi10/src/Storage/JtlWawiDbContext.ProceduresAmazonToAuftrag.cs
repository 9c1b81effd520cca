/*
 * Exposes SQL Server stored procedures in the Amazon, Artikel, ArtikelVerwaltung and Auftrag
 * schemas as typed C# methods on the Entity Framework context. Each method turns its arguments
 * into SqlParameter objects and sends a missing value as DBNull. It then runs an EXEC statement
 * through the context's Database and captures the procedure's integer return status in an extra
 * @procResult output parameter. Procedures called only for their effect go through
 * ExecuteSqlCommand and return that status. The two that yield rows go through SqlQuery, build
 * lists of return models and pass the status back through an out argument, with a shorter overload
 * that discards it. The methods keep no state of their own beyond the context's connection, so no
 * call order between them is required.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    
    using System;
    using System.Data.Entity;
    using System.Linq;
    
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Passes the fields of one Amazon order line, tied to the order keyed by
        /// kAmazonBestellung, to Amazon.spAmazonPosAnlegen and returns the procedure's return
        /// status. The key the procedure writes back comes out through kAmazonBestellungPos. Every
        /// argument may be null, and each null is sent as SQL NULL rather than as a C# default
        /// value, so the procedure decides how missing prices, dates or flags are stored.
        /// </summary>
        public int Amazon_SpAmazonPosAnlegen(Nullable<int> kAmazonBestellung, string cArtNr, string cName, Nullable<int> nQuantityPurchased, Nullable<decimal> fItemPrice, Nullable<decimal> fItemTax, Nullable<decimal> fShippingPrice, Nullable<decimal> fShippingTax, string cOrderItemId, Nullable<int> nVersandt, string cCarrier, string cTrackingNumber, Nullable<System.DateTime> dEstimatedArrivalDate, string cFulfillmentCenterId, string cFullfillmentChannel, string cMerchantOrderItemid, Nullable<int> nErrorCode, string cErrorMessage, Nullable<System.DateTime> dErrorErstellt, Nullable<decimal> fGeschenkverpackungKosten, string cGeschenkverpackungTyp, string cGrusstext, Nullable<byte> nGeschenk, Nullable<int> kFulfillmentAuftragPos, Nullable<bool> nCustom, string cCustomJson, string cCustomUrl, string cShipCountry, out Nullable<int> kAmazonBestellungPos)
        {
            // Value is first set from GetValueOrDefault, which yields 0 for a null key. The
            // HasValue check below then overwrites it with DBNull, so a null argument reaches the
            // procedure as NULL and never as key 0. Precision 10 and scale 0 describe the SQL int
            // type. Every nullable int argument in this file follows the same two-step pattern.
            var kAmazonBestellungParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAmazonBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAmazonBestellung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            // Without this step a missing order key would be sent as 0, and the procedure could
            // not tell it apart from a real value of 0.
            if (!kAmazonBestellung.HasValue)
                kAmazonBestellungParameter.Value = System.DBNull.Value;
    
            // String arguments are assigned by reference and sent as VarChar, the non-Unicode SQL
            // string type. Size 100 sets the declared length of the parameter, and each string
            // parameter below carries its own width in the same way.
            var cArtNrParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 100
            };
    
            // A parameter whose Value is a plain null reference is treated by SqlClient as not
            // supplied, and the procedure call would fail with a missing-argument error. Replacing
            // it with DBNull keeps the parameter present and passes SQL NULL instead.
            if (cArtNrParameter.Value == null)
                cArtNrParameter.Value = System.DBNull.Value;
    
            var cNameParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cName,
                Size = 255
            };
    
            if (cNameParameter.Value == null)
                cNameParameter.Value = System.DBNull.Value;
    
            var nQuantityPurchasedParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nQuantityPurchased",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nQuantityPurchased.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!nQuantityPurchased.HasValue)
                nQuantityPurchasedParameter.Value = System.DBNull.Value;
    
            // Money amounts are declared as decimal(28,14), so up to 14 digits after the point
            // reach the procedure; 19.99 is sent as 19.99000000000000. fItemTax, fShippingPrice,
            // fShippingTax and fGeschenkverpackungKosten use the same declaration.
            var fItemPriceParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fItemPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fItemPrice.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
    
            if (!fItemPrice.HasValue)
                fItemPriceParameter.Value = System.DBNull.Value;
    
            var fItemTaxParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fItemTax",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fItemTax.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
    
            if (!fItemTax.HasValue)
                fItemTaxParameter.Value = System.DBNull.Value;
    
            var fShippingPriceParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fShippingPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fShippingPrice.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
    
            if (!fShippingPrice.HasValue)
                fShippingPriceParameter.Value = System.DBNull.Value;
    
            var fShippingTaxParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fShippingTax",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fShippingTax.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
    
            if (!fShippingTax.HasValue)
                fShippingTaxParameter.Value = System.DBNull.Value;
    
            var cOrderItemIdParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cOrderItemId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cOrderItemId,
                Size = 30
            };
    
            if (cOrderItemIdParameter.Value == null)
                cOrderItemIdParameter.Value = System.DBNull.Value;
    
            var nVersandtParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nVersandt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVersandt.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!nVersandt.HasValue)
                nVersandtParameter.Value = System.DBNull.Value;
    
            var cCarrierParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cCarrier",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCarrier,
                Size = 20
            };
    
            if (cCarrierParameter.Value == null)
                cCarrierParameter.Value = System.DBNull.Value;
    
            var cTrackingNumberParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cTrackingNumber",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cTrackingNumber,
                Size = 50
            };
    
            if (cTrackingNumberParameter.Value == null)
                cTrackingNumberParameter.Value = System.DBNull.Value;
    
            // DateTime maps to SQL datetime, whose range starts in the year 1753.
            // GetValueOrDefault gives DateTime.MinValue in year 1, which falls outside that range,
            // so the DBNull replacement below is what keeps a missing date from failing the call.
            // A non-null date must still lie within the datetime range.
            var dEstimatedArrivalDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dEstimatedArrivalDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dEstimatedArrivalDate.GetValueOrDefault()
            };
    
            if (!dEstimatedArrivalDate.HasValue)
                dEstimatedArrivalDateParameter.Value = System.DBNull.Value;
    
            var cFulfillmentCenterIdParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cFulfillmentCenterId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cFulfillmentCenterId,
                Size = 20
            };
    
            if (cFulfillmentCenterIdParameter.Value == null)
                cFulfillmentCenterIdParameter.Value = System.DBNull.Value;
    
            // The @cFullfillmentChannel spelling must be identical here and in the EXEC text,
            // because the name in the text is matched to this parameter object.
            var cFullfillmentChannelParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cFullfillmentChannel",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cFullfillmentChannel,
                Size = 20
            };
    
            if (cFullfillmentChannelParameter.Value == null)
                cFullfillmentChannelParameter.Value = System.DBNull.Value;
    
            var cMerchantOrderItemidParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cMerchantOrderItemid",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cMerchantOrderItemid,
                Size = 50
            };
    
            if (cMerchantOrderItemidParameter.Value == null)
                cMerchantOrderItemidParameter.Value = System.DBNull.Value;
    
            var nErrorCodeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nErrorCode",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nErrorCode.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!nErrorCode.HasValue)
                nErrorCodeParameter.Value = System.DBNull.Value;
    
            // The error text has the widest declared length in this method, 2000. nErrorCode,
            // cErrorMessage and dErrorErstellt are each sent independently, so any mix of the
            // three may be null.
            var cErrorMessageParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cErrorMessage",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cErrorMessage,
                Size = 2000
            };
    
            if (cErrorMessageParameter.Value == null)
                cErrorMessageParameter.Value = System.DBNull.Value;
    
            var dErrorErstelltParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dErrorErstellt",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dErrorErstellt.GetValueOrDefault()
            };
    
            if (!dErrorErstellt.HasValue)
                dErrorErstelltParameter.Value = System.DBNull.Value;
    
            var fGeschenkverpackungKostenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fGeschenkverpackungKosten",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fGeschenkverpackungKosten.GetValueOrDefault(),
                Precision = 28,
                Scale = 14
            };
    
            if (!fGeschenkverpackungKosten.HasValue)
                fGeschenkverpackungKostenParameter.Value = System.DBNull.Value;
    
            var cGeschenkverpackungTypParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cGeschenkverpackungTyp",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cGeschenkverpackungTyp,
                Size = 50
            };
    
            if (cGeschenkverpackungTypParameter.Value == null)
                cGeschenkverpackungTypParameter.Value = System.DBNull.Value;
    
            var cGrusstextParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cGrusstext",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cGrusstext,
                Size = 255
            };
    
            if (cGrusstextParameter.Value == null)
                cGrusstextParameter.Value = System.DBNull.Value;
    
            // nGeschenk travels as tinyint, which matches the byte argument. The C# type already
            // limits it to 0 to 255, the range tinyint can hold.
            var nGeschenkParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nGeschenk",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nGeschenk.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
    
            if (!nGeschenk.HasValue)
                nGeschenkParameter.Value = System.DBNull.Value;
    
            var kFulfillmentAuftragPosParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kFulfillmentAuftragPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kFulfillmentAuftragPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kFulfillmentAuftragPos.HasValue)
                kFulfillmentAuftragPosParameter.Value = System.DBNull.Value;
    
            // Bit carries the bool value. A null becomes DBNull below rather than false, so the
            // procedure can distinguish an unset flag from an explicit false.
            var nCustomParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nCustom",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nCustom.GetValueOrDefault()
            };
    
            if (!nCustom.HasValue)
                nCustomParameter.Value = System.DBNull.Value;
    
            // No Size is set here, so SqlClient infers the length from the string it is given. The
            // JSON text is therefore not held to a fixed declared width in this code, unlike
            // cCustomUrl below.
            var cCustomJsonParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cCustomJson",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCustomJson
            };
    
            if (cCustomJsonParameter.Value == null)
                cCustomJsonParameter.Value = System.DBNull.Value;
    
            var cCustomUrlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cCustomUrl",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCustomUrl,
                Size = 255
            };
    
            if (cCustomUrlParameter.Value == null)
                cCustomUrlParameter.Value = System.DBNull.Value;
    
            // Size 5 is the narrowest width in this method, so cShipCountry has to be a short
            // code-like value to fit the declared parameter.
            var cShipCountryParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cShipCountry",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cShipCountry,
                Size = 5
            };
    
            if (cShipCountryParameter.Value == null)
                cShipCountryParameter.Value = System.DBNull.Value;
    
            // This parameter has no input value. The OUTPUT keyword after @kAmazonBestellungPos in
            // the EXEC text is what allows the procedure to write the new key into it.
            var kAmazonBestellungPosParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAmazonBestellungPos",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
                Precision = 10,
                Scale = 0
            };
    
            // The EXEC @procResult = form stores the procedure's return status in this parameter.
            // A SQL Server procedure's return status is always an int, and it is 0 when the
            // procedure ends without an explicit RETURN value.
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            // SqlClient binds these parameter objects by name, so their order after the SQL text
            // does not matter. The arguments inside the EXEC text, however, are positional and
            // must follow the procedure's declared parameter order. Adding a procedure parameter
            // therefore means adding it both in the text, at the right position, and as a
            // SqlParameter in this list.
            Database.ExecuteSqlCommand("EXEC @procResult = [Amazon].[spAmazonPosAnlegen] @kAmazonBestellung, @cArtNr, @cName, @nQuantityPurchased, @fItemPrice, @fItemTax, @fShippingPrice, @fShippingTax, @cOrderItemId, @nVersandt, @cCarrier, @cTrackingNumber, @dEstimatedArrivalDate, @cFulfillmentCenterId, @cFullfillmentChannel, @cMerchantOrderItemid, @nErrorCode, @cErrorMessage, @dErrorErstellt, @fGeschenkverpackungKosten, @cGeschenkverpackungTyp, @cGrusstext, @nGeschenk, @kFulfillmentAuftragPos, @nCustom, @cCustomJson, @cCustomUrl, @cShipCountry, @kAmazonBestellungPos OUTPUT", kAmazonBestellungParameter, cArtNrParameter, cNameParameter, nQuantityPurchasedParameter, fItemPriceParameter, fItemTaxParameter, fShippingPriceParameter, fShippingTaxParameter, cOrderItemIdParameter, nVersandtParameter, cCarrierParameter, cTrackingNumberParameter, dEstimatedArrivalDateParameter, cFulfillmentCenterIdParameter, cFullfillmentChannelParameter, cMerchantOrderItemidParameter, nErrorCodeParameter, cErrorMessageParameter, dErrorErstelltParameter, fGeschenkverpackungKostenParameter, cGeschenkverpackungTypParameter, cGrusstextParameter, nGeschenkParameter, kFulfillmentAuftragPosParameter, nCustomParameter, cCustomJsonParameter, cCustomUrlParameter, cShipCountryParameter, kAmazonBestellungPosParameter, procResultParameter);
            // Output values are read only after ExecuteSqlCommand has returned. A NULL from the
            // procedure is checked for first, so the out argument becomes null instead of the int?
            // cast failing on DBNull. An int output comes back boxed as Int32, which the cast
            // unboxes.
            kAmazonBestellungPos = IsSqlParameterNull(kAmazonBestellungPosParameter) ? (int?)null : (int?) kAmazonBestellungPosParameter.Value;
            // The direct int cast relies on the EXEC assignment always filling @procResult with an
            // int.
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Sends one kAmazonBestellungPos key to Amazon.spAmazonPosLoeschen and returns its status.
        /// A null key is sent as SQL NULL, and the procedure decides what that means.
        /// </summary>
        public int Amazon_SpAmazonPosLoeschen(Nullable<int> kAmazonBestellungPos)
        {
            var kAmazonBestellungPosParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAmazonBestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAmazonBestellungPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kAmazonBestellungPos.HasValue)
                kAmazonBestellungPosParameter.Value = System.DBNull.Value;
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            // This call writes back nothing except the status, so no other output parameter is
            // read afterwards.
            Database.ExecuteSqlCommand("EXEC @procResult = [Amazon].[spAmazonPosLoeschen] @kAmazonBestellungPos", kAmazonBestellungPosParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Amazon.spFBABestandAbgleichen takes no arguments, so the return-status slot is the only
        /// parameter built and bound.
        /// </summary>
        public int Amazon_SpFbaBestandAbgleichen()
        {
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [Amazon].[spFBABestandAbgleichen] ", procResultParameter);
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Forwards kFulfillmentAuftrag, kLieferschein and nFulfillmentDienstleister to
        /// Amazon.SplitFulfillmentPositionen and returns its status. Each argument follows the
        /// 0-then-DBNull pattern, so null is passed as NULL while an explicit 0 stays 0.
        /// </summary>
        public int Amazon_SplitFulfillmentPositionen(Nullable<int> kFulfillmentAuftrag, Nullable<int> kLieferschein, Nullable<int> nFulfillmentDienstleister)
        {
            var kFulfillmentAuftragParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kFulfillmentAuftrag",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kFulfillmentAuftrag.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kFulfillmentAuftrag.HasValue)
                kFulfillmentAuftragParameter.Value = System.DBNull.Value;
    
            var kLieferscheinParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferschein.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kLieferschein.HasValue)
                kLieferscheinParameter.Value = System.DBNull.Value;
    
            var nFulfillmentDienstleisterParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nFulfillmentDienstleister",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nFulfillmentDienstleister.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!nFulfillmentDienstleister.HasValue)
                nFulfillmentDienstleisterParameter.Value = System.DBNull.Value;
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [Amazon].[SplitFulfillmentPositionen] @kFulfillmentAuftrag, @kLieferschein, @nFulfillmentDienstleister", kFulfillmentAuftragParameter, kLieferscheinParameter, nFulfillmentDienstleisterParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Sends a DataTable as a table-valued parameter, together with an optional kArtikel, to
        /// Artikel.spAktualisiereVarkombivater and returns its status.
        /// </summary>
        public int Artikel_SpAktualisiereVarkombivater(System.Data.DataTable artikel, Nullable<int> kArtikel)
        {
            // Structured marks a table-valued parameter. TypeName must name the user-defined table
            // type on the server, here dbo.TYPE_spAktualisiereVarkombivater, and the DataTable's
            // columns are matched to that type's columns by position and type. A mismatch makes
            // the call fail before the procedure body runs.
            var artikelParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "dbo.TYPE_spAktualisiereVarkombivater"
            };
    
            // A null table is turned into DBNull like the scalar arguments, so the parameter is
            // still sent as supplied.
            if (artikelParameter.Value == null)
                artikelParameter.Value = System.DBNull.Value;
    
            var kArtikelParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kArtikel.HasValue)
                kArtikelParameter.Value = System.DBNull.Value;
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [Artikel].[spAktualisiereVarkombivater] @Artikel, @kArtikel", artikelParameter, kArtikelParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Calls Artikel.spWarenbestaendeUmbuchenNachLoeschenVonZustand with kBenutzer, the
        /// kArtikelSource and kArtikelDestination keys and a log comment, and returns its status.
        /// Source and destination are two plain ints, so this code does not catch arguments passed
        /// in swapped order.
        /// </summary>
        public int Artikel_SpWarenbestaendeUmbuchenNachLoeschenVonZustand(Nullable<int> kBenutzer, Nullable<int> kArtikelSource, Nullable<int> kArtikelDestination, string kKommentarFuerLog)
        {
            var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kBenutzer.HasValue)
                kBenutzerParameter.Value = System.DBNull.Value;
    
            var kArtikelSourceParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kArtikelSource",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikelSource.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kArtikelSource.HasValue)
                kArtikelSourceParameter.Value = System.DBNull.Value;
    
            var kArtikelDestinationParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kArtikelDestination",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikelDestination.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kArtikelDestination.HasValue)
                kArtikelDestinationParameter.Value = System.DBNull.Value;
    
            // Although its name starts with k like the key arguments, kKommentarFuerLog is a
            // string and travels as VarChar with a declared length of 100.
            var kKommentarFuerLogParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kKommentarFuerLog",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKommentarFuerLog,
                Size = 100
            };
    
            if (kKommentarFuerLogParameter.Value == null)
                kKommentarFuerLogParameter.Value = System.DBNull.Value;
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [Artikel].[spWarenbestaendeUmbuchenNachLoeschenVonZustand] @kBenutzer, @kArtikelSource, @kArtikelDestination, @kKommentarFuerLog", kBenutzerParameter, kArtikelSourceParameter, kArtikelDestinationParameter, kKommentarFuerLogParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Passes a table of article keys and a targetKategorie to
        /// ArtikelVerwaltung.spDeleteArtikelFromKategorie and returns its status.
        /// </summary>
        public int ArtikelVerwaltung_SpDeleteArtikelFromKategorie(System.Data.DataTable artikelKeys, Nullable<int> targetKategorie)
        {
            // This table type is in the dbo schema, while the types used by the next methods are
            // in ArtikelVerwaltung. The TypeName strings are therefore not interchangeable, even
            // where the columns look alike.
            var artikelKeysParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@artikelKeys",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikelKeys,
                TypeName = "dbo.TYPE_spDeleteArtikelFromKategorie"
            };
    
            if (artikelKeysParameter.Value == null)
                artikelKeysParameter.Value = System.DBNull.Value;
    
            var targetKategorieParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@targetKategorie",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = targetKategorie.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!targetKategorie.HasValue)
                targetKategorieParameter.Value = System.DBNull.Value;
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [ArtikelVerwaltung].[spDeleteArtikelFromKategorie] @artikelKeys, @targetKategorie", artikelKeysParameter, targetKategorieParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Declares a local to receive the status, forwards to the overload below and returns only
        /// the rows, discarding the status.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_SpGetMultipleArtikelInfoReturnModel> ArtikelVerwaltung_SpGetMultipleArtikelInfo(System.Data.DataTable artikelKeys)
        {
            int procResult;
            return ArtikelVerwaltung_SpGetMultipleArtikelInfo(artikelKeys, out procResult);
        }
    
        /// <summary>
        /// Runs ArtikelVerwaltung.spGetMultipleArtikelInfo for a table of keys. Database.SqlQuery
        /// fills each ArtikelVerwaltung_SpGetMultipleArtikelInfoReturnModel by matching result
        /// column names to property names.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_SpGetMultipleArtikelInfoReturnModel> ArtikelVerwaltung_SpGetMultipleArtikelInfo(System.Data.DataTable artikelKeys, out int procResult)
        {
            // The table must match ArtikelVerwaltung.TYPE_spGetMultipleArtikelInfo by column
            // position and type.
            var artikelKeysParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@artikelKeys",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikelKeys,
                TypeName = "ArtikelVerwaltung.TYPE_spGetMultipleArtikelInfo"
            };
    
            if (artikelKeysParameter.Value == null)
                artikelKeysParameter.Value = System.DBNull.Value;
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            // SqlQuery is deferred, so it is ToList that actually executes the procedure. ToList
            // also reads every row and closes the reader, and SqlClient fills output parameters
            // only after that. An empty result gives an empty list, not null.
            var result = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_SpGetMultipleArtikelInfoReturnModel>("EXEC @procResult = [ArtikelVerwaltung].[spGetMultipleArtikelInfo] @artikelKeys", artikelKeysParameter, procResultParameter).ToList();
            // This read must stay after ToList, because before the reader is fully consumed the
            // output value is not yet set and the cast would fail.
            procResult = (int) procResultParameter.Value;
            return result;
        }
    
        /// <summary>
        /// Sends a table of article keys to ArtikelVerwaltung.spRemoveArtikelFromShop and returns
        /// its status. The table type's name, TYPE_spArtikelRemoveFromShop, orders its words
        /// differently from the procedure name, so it cannot be derived from it.
        /// </summary>
        public int ArtikelVerwaltung_SpRemoveArtikelFromShop(System.Data.DataTable artikelKeys)
        {
            var artikelKeysParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@artikelKeys",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikelKeys,
                TypeName = "ArtikelVerwaltung.TYPE_spArtikelRemoveFromShop"
            };
    
            if (artikelKeysParameter.Value == null)
                artikelKeysParameter.Value = System.DBNull.Value;
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            Database.ExecuteSqlCommand("EXEC @procResult = [ArtikelVerwaltung].[spRemoveArtikelFromShop] @artikelKeys", artikelKeysParameter, procResultParameter);
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Discards the status and returns only the rows produced by
        /// Auftrag.spBestellposStuecklisteLoeschen, by forwarding to the overload below.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auftrag_SpBestellposStuecklisteLoeschenReturnModel> Auftrag_SpBestellposStuecklisteLoeschen(Nullable<int> kBestellStueckliste)
        {
            int procResult;
            return Auftrag_SpBestellposStuecklisteLoeschen(kBestellStueckliste, out procResult);
        }
    
        /// <summary>
        /// A null kBestellStueckliste is sent as SQL NULL. Rows come back as
        /// Auftrag_SpBestellposStuecklisteLoeschenReturnModel objects, and the status goes to
        /// procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auftrag_SpBestellposStuecklisteLoeschenReturnModel> Auftrag_SpBestellposStuecklisteLoeschen(Nullable<int> kBestellStueckliste, out int procResult)
        {
            var kBestellStuecklisteParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBestellStueckliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellStueckliste.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kBestellStueckliste.HasValue)
                kBestellStuecklisteParameter.Value = System.DBNull.Value;
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            // The call goes through SqlQuery rather than ExecuteSqlCommand because rows are mapped
            // back. ToList executes the procedure once and reads all rows, which must finish
            // before the output status is available.
            var result = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auftrag_SpBestellposStuecklisteLoeschenReturnModel>("EXEC @procResult = [Auftrag].[spBestellposStuecklisteLoeschen] @kBestellStueckliste", kBestellStuecklisteParameter, procResultParameter).ToList();
            procResult = (int) procResultParameter.Value;
            return result;
        }
    
        /// <summary>
        /// Calls Auftrag.spBestellungKomplettAusgeliefert with an XML document given as a string, a
        /// kBestellung key, the nKomplettAusgeliefert int and a dVersendet date, and returns its
        /// status.
        /// </summary>
        public int Auftrag_SpBestellungKomplettAusgeliefert(string xBestellungStorno, Nullable<int> kBestellung, Nullable<int> nKomplettAusgeliefert, Nullable<System.DateTime> dVersendet)
        {
            // SqlDbType.Xml with a string value sends the text as XML, and the server parses it.
            // Malformed XML therefore makes the call fail with a SqlException before the procedure
            // logic runs, while a null string becomes SQL NULL below.
            var xBestellungStornoParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@xBestellungStorno",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xBestellungStorno
            };
    
            if (xBestellungStornoParameter.Value == null)
                xBestellungStornoParameter.Value = System.DBNull.Value;
    
            var kBestellungParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!kBestellung.HasValue)
                kBestellungParameter.Value = System.DBNull.Value;
    
            var nKomplettAusgeliefertParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nKomplettAusgeliefert",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nKomplettAusgeliefert.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
    
            if (!nKomplettAusgeliefert.HasValue)
                nKomplettAusgeliefertParameter.Value = System.DBNull.Value;
    
            // The same datetime rule applies as for the order-line dates: a missing dVersendet
            // goes out as NULL, not as DateTime.MinValue, which SQL datetime cannot hold.
            var dVersendetParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dVersendet",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dVersendet.GetValueOrDefault()
            };
    
            if (!dVersendet.HasValue)
                dVersendetParameter.Value = System.DBNull.Value;
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int
            };
    
            // ExecuteSqlCommand returns a count of affected rows, which this method ignores. Its
            // result is the procedure's return status taken from @procResult on the next line.
            Database.ExecuteSqlCommand("EXEC @procResult = [Auftrag].[spBestellungKomplettAusgeliefert] @xBestellungStorno, @kBestellung, @nKomplettAusgeliefert, @dVersendet", xBestellungStornoParameter, kBestellungParameter, nKomplettAusgeliefertParameter, dVersendetParameter, procResultParameter);
            // As in every method here, the status is read only after the command has completed,
            // when SqlClient has filled the output parameter.
            return (int) procResultParameter.Value;
        }
    }
}
#pragma warning restore 1591
