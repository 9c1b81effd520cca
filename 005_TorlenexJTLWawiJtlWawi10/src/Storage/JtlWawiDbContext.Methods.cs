using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Recalculates an article's stock history through spArtikelHistoryNachrechnen and returns
        /// the procedure's return code. A null argument is sent as SQL NULL, and the procedure
        /// decides what a NULL article key or flag means.
        /// </summary>
        public int SpArtikelHistoryNachrechnen(int? kArtikel, int? nNurOhneLagerbesand)
        {
            var kArtikelParameter = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var nNurOhneLagerbesandParameter = new SqlParameter
            {
                ParameterName = "@nNurOhneLagerbesand",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNurOhneLagerbesand ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // The output parameter has no Value set; ADO.NET fills it once the command completes.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            int? result = null;
            // EXEC @procResult = captures the procedure's RETURN value, which is separate from any
            // rows it affects; ExecuteSqlCommand's own row count is discarded.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spArtikelHistoryNachrechnen] @kArtikel, @nNurOhneLagerbesand", kArtikelParameter, nNurOhneLagerbesandParameter, procResultParameter);
            // The return value is cast straight to int. If the procedure finished without setting
            // a return value the parameter would hold DBNull and the cast would throw, so the
            // nullable local only ever holds a value when it reaches the return.
            result = (int)procResultParameter.Value;

            return result.Value;
        }
        /// <summary>
        /// Each cleanup method runs a procedure with no arguments and returns only its RETURN code.
        /// Any rows or result sets the procedure produces are ignored.
        /// </summary>
        public int SpBereinigenBilder()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenBilder] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenEaLog()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenEaLog] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenInaktiveArtikel()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveArtikel] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenInaktiveKategorien()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveKategorien] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenInaktiveLieferanten()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveLieferanten] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenInaktiveVariationen()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveVariationen] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenVorlagenAngebote()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenVorlagenAngebote] ", procResultParameter);
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Convenience overload that discards the procedure's return code; use the overload with
        /// out procResult when the caller must check it.
        /// </summary>
        public List<SpBestellposAendernReturnModel> SpBestellposAendern(string xBestellpos, int? kBestellpos, int? kArtikel, int? kBestellung, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nType, string cHinweis, int? nHatUpload, string cUnique, int? kKonfigitem, byte? nDropshipping, decimal? fEkNetto, string cOrderItemId, string cItemId, string cTransactionId, int? kAmazonBestellungPos, int? nSort, int? kBestellStueckliste, string cStringStandard, int? nEckDatenNichtAktualisieren, string cEinheit)
        {
            return SpBestellposAendern(xBestellpos, kBestellpos, kArtikel, kBestellung, fVkPreis, fMwSt, nAnzahl, fRabatt, cString, fVkNetto, cArtNr, nType, cHinweis, nHatUpload, cUnique, kKonfigitem, nDropshipping, fEkNetto, cOrderItemId, cItemId, cTransactionId, kAmazonBestellungPos, nSort, kBestellStueckliste, cStringStandard, nEckDatenNichtAktualisieren, cEinheit, out int _);
        }
        /// <summary>
        /// Changes an order position through spBestellposAendern. Returns the rows the procedure
        /// selects, mapped by column name onto SpBestellposAendernReturnModel, and sets procResult
        /// to the procedure's RETURN value.
        /// </summary>
        public List<SpBestellposAendernReturnModel> SpBestellposAendern(string xBestellpos, int? kBestellpos, int? kArtikel, int? kBestellung, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nType, string cHinweis, int? nHatUpload, string cUnique, int? kKonfigitem, byte? nDropshipping, decimal? fEkNetto, string cOrderItemId, string cItemId, string cTransactionId, int? kAmazonBestellungPos, int? nSort, int? kBestellStueckliste, string cStringStandard, int? nEckDatenNichtAktualisieren, string cEinheit, out int procResult)
        {
            var xBestellposParameter = new SqlParameter
            {
                ParameterName = "@xBestellpos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xBestellpos
            };

            // Reference-typed inputs cannot use ?? with DBNull inline the way nullable values do,
            // so null is replaced after construction. A null Value would make ADO.NET treat the
            // parameter as not supplied and the call would fail.
            if (xBestellposParameter.Value == null)
                xBestellposParameter.Value = System.DBNull.Value;

            var kBestellposParameter = new SqlParameter
            {
                ParameterName = "@kBestellpos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellpos ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var kArtikelParameter = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var kBestellungParameter = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var fVKPreisParameter = new SqlParameter
            {
                ParameterName = "@fVKPreis",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkPreis ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            var fMwStParameter = new SqlParameter
            {
                ParameterName = "@fMwSt",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMwSt ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            var nAnzahlParameter = new SqlParameter
            {
                ParameterName = "@nAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAnzahl ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            var fRabattParameter = new SqlParameter
            {
                ParameterName = "@fRabatt",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fRabatt ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            var cStringParameter = new SqlParameter
            {
                ParameterName = "@cString",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cString,
                Size = 255
            };
            if (cStringParameter.Value == null)
                cStringParameter.Value = System.DBNull.Value;


            var fVKNettoParameter = new SqlParameter
            {
                ParameterName = "@fVKNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkNetto ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            var cArtNrParameter = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 100
            };
            if (cArtNrParameter.Value == null)
                cArtNrParameter.Value = System.DBNull.Value;


            var nTypeParameter = new SqlParameter
            {
                ParameterName = "@nType",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nType ?? ((object)System.DBNull.Value),
                Precision = 3,
                Scale = 0
            };

            var cHinweisParameter = new SqlParameter
            {
                ParameterName = "@cHinweis",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cHinweis,
                Size = 2000
            };
            if (cHinweisParameter.Value == null)
                cHinweisParameter.Value = System.DBNull.Value;


            var nHatUploadParameter = new SqlParameter
            {
                ParameterName = "@nHatUpload",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nHatUpload ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var cUniqueParameter = new SqlParameter
            {
                ParameterName = "@cUnique",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cUnique,
                Size = 30
            };
            if (cUniqueParameter.Value == null)
                cUniqueParameter.Value = System.DBNull.Value;


            var kKonfigitemParameter = new SqlParameter
            {
                ParameterName = "@kKonfigitem",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKonfigitem ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var nDropshippingParameter = new SqlParameter
            {
                ParameterName = "@nDropshipping",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nDropshipping ?? ((object)System.DBNull.Value),
                Precision = 3,
                Scale = 0
            };

            var fEkNettoParameter = new SqlParameter
            {
                ParameterName = "@fEkNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fEkNetto ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            var cOrderItemIdParameter = new SqlParameter
            {
                ParameterName = "@cOrderItemId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cOrderItemId,
                Size = 255
            };
            if (cOrderItemIdParameter.Value == null)
                cOrderItemIdParameter.Value = System.DBNull.Value;


            var cItemIdParameter = new SqlParameter
            {
                ParameterName = "@cItemId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cItemId,
                Size = 255
            };
            if (cItemIdParameter.Value == null)
                cItemIdParameter.Value = System.DBNull.Value;


            var cTransactionIdParameter = new SqlParameter
            {
                ParameterName = "@cTransactionID",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cTransactionId,
                Size = 255
            };
            if (cTransactionIdParameter.Value == null)
                cTransactionIdParameter.Value = System.DBNull.Value;


            var kAmazonBestellungPosParameter = new SqlParameter
            {
                ParameterName = "@kAmazonBestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAmazonBestellungPos ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var nSortParameter = new SqlParameter
            {
                ParameterName = "@nSort",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nSort ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var kBestellStuecklisteParameter = new SqlParameter
            {
                ParameterName = "@kBestellStueckliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellStueckliste ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var cStringStandardParameter = new SqlParameter
            {
                ParameterName = "@cStringStandard",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cStringStandard,
                Size = 255
            };
            if (cStringStandardParameter.Value == null)
                cStringStandardParameter.Value = System.DBNull.Value;


            var nEckDatenNichtAktualisierenParameter = new SqlParameter
            {
                ParameterName = "@nEckDatenNichtAktualisieren",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nEckDatenNichtAktualisieren ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            var cEinheitParameter = new SqlParameter
            {
                ParameterName = "@cEinheit",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cEinheit,
                Size = 255
            };
            if (cEinheitParameter.Value == null)
                cEinheitParameter.Value = System.DBNull.Value;


            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ToList forces the query to run here. Database.SqlQuery is deferred, so without it
            // nothing would execute before the output parameter is read. Arguments are bound by
            // position in the EXEC text, so their order must match the procedure's parameter list,
            // and the SqlParameter array order must match the placeholders by name.
            var list = Database.SqlQuery<SpBestellposAendernReturnModel>("EXEC @procResult = [dbo].[spBestellposAendern] @xBestellpos, @kBestellpos, @kArtikel, @kBestellung, @fVKPreis, @fMwSt, @nAnzahl, @fRabatt, @cString, @fVKNetto, @cArtNr, @nType, @cHinweis, @nHatUpload, @cUnique, @kKonfigitem, @nDropshipping, @fEkNetto, @cOrderItemId, @cItemId, @cTransactionID, @kAmazonBestellungPos, @nSort, @kBestellStueckliste, @cStringStandard, @nEckDatenNichtAktualisieren, @cEinheit", xBestellposParameter, kBestellposParameter, kArtikelParameter, kBestellungParameter, fVKPreisParameter, fMwStParameter, nAnzahlParameter, fRabattParameter, cStringParameter, fVKNettoParameter, cArtNrParameter, nTypeParameter, cHinweisParameter, nHatUploadParameter, cUniqueParameter, kKonfigitemParameter, nDropshippingParameter, fEkNettoParameter, cOrderItemIdParameter, cItemIdParameter, cTransactionIdParameter, kAmazonBestellungPosParameter, nSortParameter, kBestellStuecklisteParameter, cStringStandardParameter, nEckDatenNichtAktualisierenParameter, cEinheitParameter, procResultParameter).ToList();

            // The output parameter is read only after ToList has consumed every row; SQL Server
            // sends the return value after the result set, so reading it earlier would find no
            // value yet.
            procResult = (int)procResultParameter.Value;

            return list;
        }
    }
}
