/*
 * Extends the context with four entity sets and three wrappers that run stored procedures through
 * the context's Database. Each wrapper turns its arguments into one typed SqlParameter apiece,
 * sends null arguments as DBNull, and adds an int output parameter, @procResult, that takes the
 * procedure's return status. The two Gutschrift wrappers run ExecuteSqlCommand and return that
 * status. SpBestellposAendern runs SqlQuery and returns the rows the procedure selects. Every
 * wrapper reads its output parameters only after the command has finished.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    // Members that stood only in copies left out of the build (005_TorlenexJTLWawiJtlWawi10/src/Storage: JtlWawi.1-05-29-00.cs,
    // JtlWawiDbContext.DbSetsLieferantToShipment.cs, JtlWawiDbContext.ProceduresGutschriftToKunde.cs, JtlWawiDbContext.Methods.cs), moved here because built code uses them.
    public partial class JtlWawiDbContext
    {
        /// <summary>
        /// The four sets make these entity types queryable through the context, and their changes
        /// are written with the rest of the context. Nothing else in this part of the class reads
        /// them.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungAttributeKey> BestellungAttributeKeys { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderComment> OrderComments { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderPositionProperty> OrderPositionProperties { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Reservation> Reservations { get; set; }

		/// <summary>
		/// Gutschrift_s_p_gutschriftpos_aendern
		/// </summary>
		/// <param name="xGutschriftPos"></param>
		/// <param name="kGutschriftpos"></param>
		/// <param name="kArtikel"></param>
		/// <param name="kGutschrift"></param>
		/// <param name="fVkPreis"></param>
		/// <param name="fMwSt"></param>
		/// <param name="nAnzahl"></param>
		/// <param name="fRabatt"></param>
		/// <param name="cString"></param>
		/// <param name="fVkNetto"></param>
		/// <param name="cArtNr"></param>
		/// <param name="nLager"></param>
		/// <param name="kGutschriftStueckliste"></param>
		/// <param name="kBestellpos"></param>
		public int Gutschrift_SpGutschriftposAendern(
			string xGutschriftPos,
			int? kGutschriftpos,
			int? kArtikel,
			int? kGutschrift,
			decimal? fVkPreis,
			decimal? fMwSt,
			decimal? nAnzahl,
			decimal? fRabatt,
			string cString,
			decimal? fVkNetto,
			string cArtNr,
			byte? nLager,
			int? kGutschriftStueckliste,
			int? kBestellpos)
		{
			
			
			// The XML document of the position goes out as the xml type. A null string becomes
			// DBNull so SQL Server gets NULL; a parameter whose Value is null would count as not
			// supplied.
			var parXGutschriftPos = new SqlParameter
			{
				ParameterName = "@xGutschriftPos",
				SqlDbType = System.Data.SqlDbType.Xml,
				Direction = System.Data.ParameterDirection.Input,
				Value = xGutschriftPos ?? Convert.DBNull,
			};
			
			// Generate sql param
			
			var parKGutschriftpos = new SqlParameter
			{
				ParameterName = "@kGutschriftpos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kGutschriftpos ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parKArtikel = new SqlParameter
			{
				ParameterName = "@kArtikel",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kArtikel ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parKGutschrift = new SqlParameter
			{
				ParameterName = "@kGutschrift",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kGutschrift ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parFVKPreis = new SqlParameter
			{
				ParameterName = "@fVKPreis",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fVkPreis ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parFMwSt = new SqlParameter
			{
				ParameterName = "@fMwSt",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fMwSt ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parNAnzahl = new SqlParameter
			{
				ParameterName = "@nAnzahl",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = nAnzahl ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parFRabatt = new SqlParameter
			{
				ParameterName = "@fRabatt",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fRabatt ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parCString = new SqlParameter
			{
				ParameterName = "@cString",
				SqlDbType = System.Data.SqlDbType.VarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = cString ?? Convert.DBNull,
				Size = 255,
			};
			
			// Generate sql param
			
			var parFVkNetto = new SqlParameter
			{
				ParameterName = "@fVkNetto",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fVkNetto ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parCArtNr = new SqlParameter
			{
				ParameterName = "@cArtNr",
				SqlDbType = System.Data.SqlDbType.VarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = cArtNr ?? Convert.DBNull,
				Size = 100,
			};
			
			// Generate sql param
			
			var parNLager = new SqlParameter
			{
				ParameterName = "@nLager",
				SqlDbType = System.Data.SqlDbType.TinyInt,
				Direction = System.Data.ParameterDirection.Input,
				Value = nLager ?? Convert.DBNull,
				Precision = 3,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parKGutschriftStueckliste = new SqlParameter
			{
				ParameterName = "@kGutschriftStueckliste",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kGutschriftStueckliste ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parKBestellpos = new SqlParameter
			{
				ParameterName = "@kBestellpos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kBestellpos ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate result sql param
			var parProcRes = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
			
			// ExecuteSqlCommand runs at once, so the output values are filled when it returns. The
			// EXEC text passes the names by position, so their order must match the procedure's
			// parameter list; the array only binds each name to its SqlParameter.
			Database.ExecuteSqlCommand(
			    "EXEC @procResult = [Gutschrift].[spGutschriftposAendern] @xGutschriftPos, @kGutschriftpos, @kArtikel, @kGutschrift, @fVKPreis, @fMwSt, @nAnzahl, @fRabatt, @cString, @fVkNetto, @cArtNr, @nLager, @kGutschriftStueckliste, @kBestellpos",
			    new object[]
			    {
					parXGutschriftPos,
					parKGutschriftpos,
					parKArtikel,
					parKGutschrift,
					parFVKPreis,
					parFMwSt,
					parNAnzahl,
					parFRabatt,
					parCString,
					parFVkNetto,
					parCArtNr,
					parNLager,
					parKGutschriftStueckliste,
					parKBestellpos,
					parProcRes
			    }
			);

			// @procResult holds the procedure's int return status, which SQL Server sets even when
			// the procedure has no RETURN value, so the cast has an int to unbox. That status is
			// the method's only result, because nothing else in this call is an output.
			return (int)parProcRes.Value;
		}

		/// <summary>
		/// Gutschrift_s_p_gutschriftpos_anlegen
		/// </summary>
		/// <param name="kArtikel"></param>
		/// <param name="kGutschrift"></param>
		/// <param name="fVkPreis"></param>
		/// <param name="fMwSt"></param>
		/// <param name="nAnzahl"></param>
		/// <param name="fRabatt"></param>
		/// <param name="cString"></param>
		/// <param name="fVkNetto"></param>
		/// <param name="cArtNr"></param>
		/// <param name="nLager"></param>
		/// <param name="kBestellpos"></param>
		/// <param name="kGutschriftStueckliste"></param>
		/// <param name="kGutschriftpos"></param>
		public int Gutschrift_SpGutschriftposAnlegen(
			int? kArtikel,
			int? kGutschrift,
			decimal? fVkPreis,
			decimal? fMwSt,
			decimal? nAnzahl,
			decimal? fRabatt,
			string cString,
			decimal? fVkNetto,
			string cArtNr,
			byte? nLager,
			int? kBestellpos,
			int? kGutschriftStueckliste,
			out int? kGutschriftpos)
		{
			
			// Generate sql param
			
			var parKArtikel = new SqlParameter
			{
				ParameterName = "@kArtikel",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kArtikel ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parKGutschrift = new SqlParameter
			{
				ParameterName = "@kGutschrift",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kGutschrift ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parFVKPreis = new SqlParameter
			{
				ParameterName = "@fVKPreis",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fVkPreis ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parFMwSt = new SqlParameter
			{
				ParameterName = "@fMwSt",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fMwSt ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parNAnzahl = new SqlParameter
			{
				ParameterName = "@nAnzahl",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = nAnzahl ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parFRabatt = new SqlParameter
			{
				ParameterName = "@fRabatt",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fRabatt ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parCString = new SqlParameter
			{
				ParameterName = "@cString",
				SqlDbType = System.Data.SqlDbType.VarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = cString ?? Convert.DBNull,
				Size = 255,
			};
			
			// Generate sql param
			
			var parFVkNetto = new SqlParameter
			{
				ParameterName = "@fVKNetto",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = fVkNetto ?? Convert.DBNull,
				Precision = 28,
				Scale = 14,
			};
			
			// Generate sql param
			
			var parCArtNr = new SqlParameter
			{
				ParameterName = "@cArtNr",
				SqlDbType = System.Data.SqlDbType.VarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = cArtNr ?? Convert.DBNull,
				Size = 100,
			};
			
			// Generate sql param
			
			var parNLager = new SqlParameter
			{
				ParameterName = "@nLager",
				SqlDbType = System.Data.SqlDbType.TinyInt,
				Direction = System.Data.ParameterDirection.Input,
				Value = nLager ?? Convert.DBNull,
				Precision = 3,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parKBestellpos = new SqlParameter
			{
				ParameterName = "@kBestellpos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kBestellpos ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parKGutschriftStueckliste = new SqlParameter
			{
				ParameterName = "@kGutschriftStueckliste",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kGutschriftStueckliste ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate sql param
			
			var parKGutschriftpos = new SqlParameter()
			{
				ParameterName = "@kGutschriftpos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0,
			};
			// Generate result sql param
			var parProcRes = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
			
			// Same pattern as the Aendern call, with one more output: @kGutschriftpos is marked
			// OUTPUT in the EXEC text as well as in its Direction. The procedure fills it only
			// when the text carries that keyword.
			Database.ExecuteSqlCommand(
			    "EXEC @procResult = [Gutschrift].[spGutschriftposAnlegen] @kArtikel, @kGutschrift, @fVKPreis, @fMwSt, @nAnzahl, @fRabatt, @cString, @fVKNetto, @cArtNr, @nLager, @kBestellpos, @kGutschriftStueckliste, @kGutschriftpos OUTPUT",
			    new object[]
			    {
					parKArtikel,
					parKGutschrift,
					parFVKPreis,
					parFMwSt,
					parNAnzahl,
					parFRabatt,
					parCString,
					parFVkNetto,
					parCArtNr,
					parNLager,
					parKBestellpos,
					parKGutschriftStueckliste,
					parKGutschriftpos,
					parProcRes
			    }
			);

			// An output parameter the procedure leaves unset comes back empty, and casting it to
			// int would throw. In that case IsSqlParameterNull reports it, and the out value stays
			// null instead.
			if (IsSqlParameterNull(parKGutschriftpos))
			{
			    // A null here tells the caller that no position key was returned. The return
			    // status below is still read and returned.
			    kGutschriftpos = null;
			}
			else
			{
			    // The key the procedure gave the new position. Callers can use it to read or
			    // change that position later, for example through
			    // Gutschrift_SpGutschriftposAendern.
			    kGutschriftpos = (int)parKGutschriftpos.Value;
			}

			// The return status is read after the output key, but both are complete once
			// ExecuteSqlCommand has returned, so the order of these two reads does not matter.
			return (int)parProcRes.Value;
		}

        /// <summary>
        /// Convenience overload for callers that do not need the return status: it forwards every
        /// argument unchanged and throws away the out value.
        /// </summary>
        public List<SpBestellposAendernReturnModel> SpBestellposAendern(string xBestellpos, int? kBestellpos, int? kArtikel, int? kBestellung, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nType, string cHinweis, int? nHatUpload, string cUnique, int? kKonfigitem, byte? nDropshipping, decimal? fEkNetto, string cOrderItemId, string cItemId, string cTransactionId, int? kAmazonBestellungPos, int? nSort, int? kBestellStueckliste, string cStringStandard, int? nEckDatenNichtAktualisieren, string cEinheit)
        {
            // The discard out int _ picks the overload with the out parameter. Its list of rows is
            // returned as it is.
            return SpBestellposAendern(xBestellpos, kBestellpos, kArtikel, kBestellung, fVkPreis, fMwSt, nAnzahl, fRabatt, cString, fVkNetto, cArtNr, nType, cHinweis, nHatUpload, cUnique, kKonfigitem, nDropshipping, fEkNetto, cOrderItemId, cItemId, cTransactionId, kAmazonBestellungPos, nSort, kBestellStueckliste, cStringStandard, nEckDatenNichtAktualisieren, cEinheit, out int _);
        }
        /// <summary>
        /// Takes one argument per procedure parameter, in the order the EXEC text passes them. It
        /// returns the rows the procedure selects, mapped to SpBestellposAendernReturnModel, and
        /// hands back the return status through procResult.
        /// </summary>
        public List<SpBestellposAendernReturnModel> SpBestellposAendern(string xBestellpos, int? kBestellpos, int? kArtikel, int? kBestellung, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nType, string cHinweis, int? nHatUpload, string cUnique, int? kKonfigitem, byte? nDropshipping, decimal? fEkNetto, string cOrderItemId, string cItemId, string cTransactionId, int? kAmazonBestellungPos, int? nSort, int? kBestellStueckliste, string cStringStandard, int? nEckDatenNichtAktualisieren, string cEinheit, out int procResult)
        {
            // The XML describing the order position goes out as the xml type. The null check below
            // sets the value afterwards instead of with ??, with the same effect.
            var xBestellposParameter = new SqlParameter
            {
                ParameterName = "@xBestellpos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xBestellpos
            };

            // A null string would make SqlClient treat @xBestellpos as not supplied. The procedure
            // would then use its default or fail, so NULL is sent explicitly.
            if (xBestellposParameter.Value == null)
                xBestellposParameter.Value = System.DBNull.Value;

            // Int keys use ?? with an object cast, so both branches of the expression have the
            // type object. A null key is sent as SQL NULL.
            var kBestellposParameter = new SqlParameter
            {
                ParameterName = "@kBestellpos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellpos ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // Item key. Same null handling as the other nullable ints.
            var kArtikelParameter = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // Key of the order the position belongs to. It is passed like the other keys.
            var kBestellungParameter = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // Prices and amounts go out as decimal(28,14), which leaves 14 digits before and 14
            // after the decimal point. For example, 19.99 is sent as 19.99000000000000.
            var fVKPreisParameter = new SqlParameter
            {
                ParameterName = "@fVKPreis",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkPreis ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            // Tax value, sent as decimal(28,14) like the price.
            var fMwStParameter = new SqlParameter
            {
                ParameterName = "@fMwSt",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMwSt ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            // Quantity as decimal(28,14), so fractional quantities such as 2.5 pass through
            // unchanged.
            var nAnzahlParameter = new SqlParameter
            {
                ParameterName = "@nAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAnzahl ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            // Discount, sent with the same decimal(28,14) shape as the other amounts.
            var fRabattParameter = new SqlParameter
            {
                ParameterName = "@fRabatt",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fRabatt ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            // VarChar with Size 255, so SqlClient sends at most 255 characters of the text. Being
            // varchar rather than nvarchar, it goes out in the column's code page.
            var cStringParameter = new SqlParameter
            {
                ParameterName = "@cString",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cString,
                Size = 255
            };
            // The same null to DBNull step as for @xBestellpos. Each string parameter below
            // repeats it after its initializer.
            if (cStringParameter.Value == null)
                cStringParameter.Value = System.DBNull.Value;


            // Net selling price, sent as decimal(28,14).
            var fVKNettoParameter = new SqlParameter
            {
                ParameterName = "@fVKNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkNetto ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            // Article number, limited to 100 characters by Size.
            var cArtNrParameter = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 100
            };
            // A null article number is sent as SQL NULL, not left unsupplied.
            if (cArtNrParameter.Value == null)
                cArtNrParameter.Value = System.DBNull.Value;


            // byte? maps to tinyint, so only 0 to 255 can be passed; the type rules out anything
            // else at compile time.
            var nTypeParameter = new SqlParameter
            {
                ParameterName = "@nType",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nType ?? ((object)System.DBNull.Value),
                Precision = 3,
                Scale = 0
            };

            // The note allows up to 2000 characters, more than any other string here.
            var cHinweisParameter = new SqlParameter
            {
                ParameterName = "@cHinweis",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cHinweis,
                Size = 2000
            };
            // A null note is sent as SQL NULL.
            if (cHinweisParameter.Value == null)
                cHinweisParameter.Value = System.DBNull.Value;


            // Int flag passed as given. The wrapper does not check its value.
            var nHatUploadParameter = new SqlParameter
            {
                ParameterName = "@nHatUpload",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nHatUpload ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // Limited to 30 characters by Size, the shortest string limit in this call.
            var cUniqueParameter = new SqlParameter
            {
                ParameterName = "@cUnique",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cUnique,
                Size = 30
            };
            // A null value is sent as SQL NULL.
            if (cUniqueParameter.Value == null)
                cUniqueParameter.Value = System.DBNull.Value;


            // Nullable int key, sent as NULL when absent.
            var kKonfigitemParameter = new SqlParameter
            {
                ParameterName = "@kKonfigitem",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKonfigitem ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // tinyint flag, 0 to 255, with the same handling as @nType.
            var nDropshippingParameter = new SqlParameter
            {
                ParameterName = "@nDropshipping",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nDropshipping ?? ((object)System.DBNull.Value),
                Precision = 3,
                Scale = 0
            };

            // Net purchase price, sent as decimal(28,14) like the selling prices.
            var fEkNettoParameter = new SqlParameter
            {
                ParameterName = "@fEkNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fEkNetto ?? ((object)System.DBNull.Value),
                Precision = 28,
                Scale = 14
            };

            // External id, at most 255 characters.
            var cOrderItemIdParameter = new SqlParameter
            {
                ParameterName = "@cOrderItemId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cOrderItemId,
                Size = 255
            };
            // A null id is sent as SQL NULL.
            if (cOrderItemIdParameter.Value == null)
                cOrderItemIdParameter.Value = System.DBNull.Value;


            // External id, at most 255 characters.
            var cItemIdParameter = new SqlParameter
            {
                ParameterName = "@cItemId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cItemId,
                Size = 255
            };
            // A null id is sent as SQL NULL.
            if (cItemIdParameter.Value == null)
                cItemIdParameter.Value = System.DBNull.Value;


            // The name is spelled @cTransactionID here and in the EXEC text. The two must match,
            // because that is how the SqlParameter is bound.
            var cTransactionIdParameter = new SqlParameter
            {
                ParameterName = "@cTransactionID",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cTransactionId,
                Size = 255
            };
            // A null id is sent as SQL NULL.
            if (cTransactionIdParameter.Value == null)
                cTransactionIdParameter.Value = System.DBNull.Value;


            // Nullable int key, passed like the others.
            var kAmazonBestellungPosParameter = new SqlParameter
            {
                ParameterName = "@kAmazonBestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAmazonBestellungPos ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // Sort position, passed as given. NULL when the caller gives none.
            var nSortParameter = new SqlParameter
            {
                ParameterName = "@nSort",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nSort ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // Nullable int key of the bill of materials entry, sent as NULL when absent.
            var kBestellStuecklisteParameter = new SqlParameter
            {
                ParameterName = "@kBestellStueckliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellStueckliste ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // Standard text, at most 255 characters.
            var cStringStandardParameter = new SqlParameter
            {
                ParameterName = "@cStringStandard",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cStringStandard,
                Size = 255
            };
            // A null text is sent as SQL NULL.
            if (cStringStandardParameter.Value == null)
                cStringStandardParameter.Value = System.DBNull.Value;


            // Int flag passed through, NULL when absent. The wrapper does not interpret it.
            var nEckDatenNichtAktualisierenParameter = new SqlParameter
            {
                ParameterName = "@nEckDatenNichtAktualisieren",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nEckDatenNichtAktualisieren ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // Unit text, at most 255 characters.
            var cEinheitParameter = new SqlParameter
            {
                ParameterName = "@cEinheit",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cEinheit,
                Size = 255
            };
            // A null unit is sent as SQL NULL.
            if (cEinheitParameter.Value == null)
                cEinheitParameter.Value = System.DBNull.Value;


            // Output only; SQL Server fills it from the EXEC @procResult = assignment. Its value
            // is undefined until the result rows have been read to the end.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // SqlQuery is deferred: it runs nothing until it is enumerated. ToList runs the
            // procedure, reads every row and closes the reader. That order matters, because
            // SqlClient fills output parameters only once the reader is closed. Reading
            // @procResult before ToList would find no value.
            var list = Database.SqlQuery<SpBestellposAendernReturnModel>("EXEC @procResult = [dbo].[spBestellposAendern] @xBestellpos, @kBestellpos, @kArtikel, @kBestellung, @fVKPreis, @fMwSt, @nAnzahl, @fRabatt, @cString, @fVKNetto, @cArtNr, @nType, @cHinweis, @nHatUpload, @cUnique, @kKonfigitem, @nDropshipping, @fEkNetto, @cOrderItemId, @cItemId, @cTransactionID, @kAmazonBestellungPos, @nSort, @kBestellStueckliste, @cStringStandard, @nEckDatenNichtAktualisieren, @cEinheit", xBestellposParameter, kBestellposParameter, kArtikelParameter, kBestellungParameter, fVKPreisParameter, fMwStParameter, nAnzahlParameter, fRabattParameter, cStringParameter, fVKNettoParameter, cArtNrParameter, nTypeParameter, cHinweisParameter, nHatUploadParameter, cUniqueParameter, kKonfigitemParameter, nDropshippingParameter, fEkNettoParameter, cOrderItemIdParameter, cItemIdParameter, cTransactionIdParameter, kAmazonBestellungPosParameter, nSortParameter, kBestellStuecklisteParameter, cStringStandardParameter, nEckDatenNichtAktualisierenParameter, cEinheitParameter, procResultParameter).ToList();

            // Safe to read only here, after ToList has consumed the result set. The cast takes the
            // return status, which is always an int.
            procResult = (int)procResultParameter.Value;

            // The fully read list, or an empty list if the procedure selects no rows. Callers can
            // go through it more than once without running the procedure again.
            return list;
        }
    }
}
