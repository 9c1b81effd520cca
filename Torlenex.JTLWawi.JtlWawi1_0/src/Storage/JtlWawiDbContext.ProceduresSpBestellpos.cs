/*
 * Wraps three SQL Server stored procedures for order positions as methods on the Entity Framework
 * context: one creates a position and returns its new key, one deletes positions and returns rows,
 * and one deletes the positions of an order. Each method turns its arguments into typed
 * SqlParameter objects, maps C# null to SQL NULL, and runs the procedure through Database. The
 * procedure's return code is captured with "EXEC @procResult = ..." into an output parameter and
 * read back after execution. Each call builds its own parameters, so calls share no state besides
 * the context's connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {

        /// <summary>
        /// Passes every argument, null or not, to spBestellposAnlegen and returns the procedure's
        /// return code. The key of the created row comes back through kBestellpos. A null argument
        /// is sent as SQL NULL rather than omitted, so the procedure gets the null and not its own
        /// parameter default.
        /// </summary>
        public int SpBestellposAnlegen(int? kArtikel, 
                                       int? kBestellung, 
                                       decimal? fVkPreis, 
                                       decimal? fMwSt, 
                                       decimal? nAnzahl, 
                                       decimal? fRabatt, 
                                       string cString, 
                                       decimal? fVkNetto, 
                                       string cArtNr, 
                                       byte? nType, 
                                       string cHinweis, 
                                       int? nHatUpload, 
                                       string cUnique, 
                                       int? kKonfigitem, 
                                       byte? nDropshipping, 
                                       decimal? fEkNetto, 
                                       string cOrderItemId, 
                                       string cItemId, 
                                       string cTransactionId, 
                                       int? kAmazonBestellungPos, 
                                       int? nSort, 
                                       int? kBestellStueckliste, 
                                       string cEinheit, 
                                       int? nEckDatenNichtAktualisieren, 
                                       out int? kBestellpos
        )
        {

            // Each input follows the same two steps. The initializer stores the value or, for
            // null, the zero that Convert.ToInt32(null) yields. The null check below then replaces
            // that zero with DBNull.Value. For example, kArtikel = 42 sends 42, while kArtikel =
            // null first holds 0 and ends as DBNull, so the zero never reaches the server.
            var parKartikel = new SqlParameter
            {
             ParameterName= "@kArtikel",
             SqlDbType= SqlDbType.Int,
             Direction= System.Data.ParameterDirection.Input,
             Value= kArtikel??Convert.ToInt32(null),
             Precision= 10,
             Scale= 0
            };
            // SqlClient treats a parameter whose Value is null as not supplied. DBNull.Value is
            // what makes it send an explicit SQL NULL, so without this step a null key would reach
            // the server as 0.
            if(kArtikel == null)
            {
                parKartikel.Value = DBNull.Value;
            }

            var parKbestellung = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung??Convert.ToInt32(null),
                Precision = 10,
                Scale = 0
            };
            if (kBestellung == null)
            {
                parKbestellung.Value = DBNull.Value;
            }

            // Money and quantity values use decimal(28,14): 28 digits in total with 14 after the
            // point. That leaves 14 digits before the point, so 12.5 travels as 12.50000000000000.
            var parFvkpreis = new SqlParameter
            {
                ParameterName = "@fVKPreis",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkPreis ?? Convert.ToDecimal(null),
                Precision = 28,
                Scale = 14
            };
            if (fVkPreis == null)
            {
                parFvkpreis.Value = DBNull.Value;
            }

            var parFmwst = new SqlParameter
            {
                ParameterName = "@fMwSt",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMwSt ?? Convert.ToDecimal(null),
                Precision = 28,
                Scale = 14
            };
            if (fMwSt == null)
            {
                parFmwst.Value = DBNull.Value;
            }

            // The quantity is a decimal, not an integer, so fractional amounts such as 2.5 pass
            // through unchanged.
            var parNanzahl = new SqlParameter
            {
                ParameterName = "@nAnzahl",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAnzahl ?? Convert.ToDecimal(null),
                Precision = 28,
                Scale = 14
            };
            if (nAnzahl == null)
            {
                parNanzahl.Value = DBNull.Value;
            }

            var parFrabatt = new SqlParameter
            {
                ParameterName = "@fRabatt",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fRabatt ?? Convert.ToDecimal(null),
                Precision = 28,
                Scale = 14
            };
            if (fRabatt == null)
            {
                parFrabatt.Value = DBNull.Value;
            }

            // String inputs need no zero fallback: the string is assigned as is, and only a null
            // reference is swapped for DBNull. An empty string is not null, so it is sent as an
            // empty varchar, not as NULL.
            var parCstring = new SqlParameter
            {
                ParameterName = "@cString",
                SqlDbType = SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cString,
                Size = 255
            };
            // Tests the parameter's Value rather than the argument. For a string the two are the
            // same reference, so either check gives the same result.
            if (parCstring.Value == null)
            {
                parCstring.Value = DBNull.Value;
            }

            var parfVkNetto = new SqlParameter
            {
                ParameterName = "@fVKNetto",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkNetto ?? Convert.ToDecimal(null),
                Precision = 28,
                Scale = 14
            };
            if (fVkNetto == null)
            {
                parfVkNetto.Value = DBNull.Value;
            }

            // Size caps how many characters SqlClient sends for this varchar input. Longer article
            // numbers are cut to the declared length instead of being rejected here.
            var parcArtNr = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 100
            };
            if (parcArtNr.Value == null)
            {
                parcArtNr.Value = DBNull.Value;
            }

            // The tinyint parameters take a byte?, so values outside 0 to 255 are already ruled
            // out by the C# type before any call is made.
            var parnType = new SqlParameter
            {
                ParameterName = "@nType",
                SqlDbType = SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nType ?? Convert.ToByte(null),
                Precision = 3,
                Scale = 0
            };
            if (nType == null)
            {
                parnType.Value = DBNull.Value;
            }

            // The note field allows up to 2000 characters, far more than the other varchar inputs,
            // which are capped at 30, 100 or 255.
            var parcHinweis = new SqlParameter
            {
                ParameterName = "@cHinweis",
                SqlDbType = SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cHinweis,
                Size = 2000
            };
            if (parcHinweis.Value == null)
            {
                parcHinweis.Value = DBNull.Value;
            }

            var parnHatupload = new SqlParameter
            {
                ParameterName = "@nHatUpload",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nHatUpload ?? Convert.ToInt32(null),
                Precision = 10,
                Scale = 0
            };
            if (nHatUpload == null)
            {
                parnHatupload.Value = DBNull.Value;
            }

            var parcUnique = new SqlParameter
            {
                ParameterName = "@cUnique",
                SqlDbType = SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cUnique,
                Size = 30
            };
            if (parcUnique.Value == null)
            {
                parcUnique.Value = DBNull.Value;
            }

            var parkKonfigitem = new SqlParameter
            {
                ParameterName = "@kKonfigitem",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKonfigitem ?? Convert.ToInt32(null),
                Precision = 10,
                Scale = 0
            };
            if (kKonfigitem == null)
            {
                parkKonfigitem.Value = DBNull.Value;
            }

            var parnDropshipping = new SqlParameter
            {
                ParameterName = "@nDropshipping",
                SqlDbType = SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nDropshipping ?? Convert.ToByte(null),
                Precision = 3,
                Scale = 0
            };
            if (nDropshipping == null)
            {
                parnDropshipping.Value = DBNull.Value;
            }

            var parfEkNetto = new SqlParameter
            {
                ParameterName = "@fEkNetto",
                SqlDbType = SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fEkNetto ?? Convert.ToDecimal(null),
                Precision = 28,
                Scale = 14
            };
            if (fEkNetto == null)
            {
                parfEkNetto.Value = DBNull.Value;
            }

            var parcOrderItemId = new SqlParameter
            {
                ParameterName = "@cOrderItemId",
                SqlDbType = SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cOrderItemId,
                Size = 255
            };
            if (parcOrderItemId.Value == null)
            {
                parcOrderItemId.Value = DBNull.Value;
            }

            var parcItemId = new SqlParameter
            {
                ParameterName = "@cItemId",
                SqlDbType = SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cItemId,
                Size = 255
            };
            if (parcItemId.Value == null)
            {
                parcItemId.Value = DBNull.Value;
            }

            var parcTransactionId = new SqlParameter
            {
                ParameterName = "@cTransactionID",
                SqlDbType = SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cTransactionId,
                Size = 255
            };
            if (parcTransactionId.Value == null)
            {
                parcTransactionId.Value = DBNull.Value;
            }

            var parkAmazonBestellungPos = new SqlParameter
            {
                ParameterName = "@kAmazonBestellungPos",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAmazonBestellungPos ?? Convert.ToInt32(null),
                Precision = 10,
                Scale = 0
            };
            if (kAmazonBestellungPos == null)
            {
                parkAmazonBestellungPos.Value = DBNull.Value;
            }

            var parnSort = new SqlParameter
            {
                ParameterName = "@nSort",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nSort ?? Convert.ToInt32(null),
                Precision = 10,
                Scale = 0
            };
            if (nSort == null)
            {
                parnSort.Value = DBNull.Value;
            }

            var parkBestellStueckliste = new SqlParameter
            {
                ParameterName = "@kBestellStueckliste",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellStueckliste ?? Convert.ToInt32(null),
                Precision = 10,
                Scale = 0
            };
            if (kBestellStueckliste == null)
            {
                parkBestellStueckliste.Value = DBNull.Value;
            }

            var parcEinheit = new SqlParameter
            {
                ParameterName = "@cEinheit",
                SqlDbType = SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cEinheit,
                Size = 255
            };
            if (parcEinheit.Value == null)
            {
                parcEinheit.Value = DBNull.Value;
            }

            var parnEckdatenNichtAktualisieren = new SqlParameter
            {
                ParameterName = "@nEckDatenNichtAktualisieren",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nEckDatenNichtAktualisieren ?? Convert.ToInt32(null),
                Precision = 10,
                Scale = 0
            };
            if (nEckDatenNichtAktualisieren == null)
            {
                parnEckdatenNichtAktualisieren.Value = DBNull.Value;
            }

            // This parameter has no Value because the procedure fills it. The procedure receives
            // it through the OUTPUT keyword in the command text, and its result is only readable
            // after ExecuteSqlCommand returns.
            var parkBestellpos = new SqlParameter
            {
                ParameterName = "@kBestellpos",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };



            // Receives the integer from the procedure's RETURN statement, via the "EXEC
            // @procResult =" assignment in the command text.
            var procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The EXEC text passes arguments by position. The order of the placeholders in the
            // string must therefore match the procedure's declared parameter order. The order of
            // the SqlParameter arguments after it only needs to cover every name used in the text.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spBestellposAnlegen] @kArtikel, @kBestellung, @fVKPreis, @fMwSt, @nAnzahl, @fRabatt, @cString, @fVKNetto, @cArtNr, @nType, @cHinweis, @nHatUpload, @cUnique, @kKonfigitem, @nDropshipping, @fEkNetto, @cOrderItemId, @cItemId, @cTransactionID, @kAmazonBestellungPos, @nSort, @kBestellStueckliste, @cEinheit, @nEckDatenNichtAktualisieren, @kBestellpos OUTPUT",
                parKartikel,
                parKbestellung,
                parFvkpreis,
                parFmwst,
                parNanzahl,
                parFrabatt,
                parCstring,
                parfVkNetto,
                parcArtNr,
                parnType,
                parcHinweis,
                parnHatupload,
                parcUnique,
                parkKonfigitem,
                parnDropshipping,
                parfEkNetto,
                parcOrderItemId,
                parcItemId,
                parcTransactionId,
                parkAmazonBestellungPos,
                parnSort,
                parkBestellStueckliste,
                parcEinheit,
                parnEckdatenNichtAktualisieren,
                parkBestellpos,
                procResult);

            // The output may come back as NULL, which arrives as DBNull rather than an int. A
            // direct cast of that value would throw, so the null case is handled first.
            if (IsSqlParameterNull(parkBestellpos))
            {
                kBestellpos = null;
            }
            else
            {
                // Reached only when IsSqlParameterNull reports a value. The boxed int in Value
                // unboxes into the nullable key returned to the caller.
                kBestellpos = (int?)parkBestellpos.Value;
            }


            // Casting to int assumes the procedure always returns an integer code. No check is
            // made here, so the caller must interpret the code's meaning.
            return (int)procResult.Value;

        }

        /// <summary>
        /// A convenience overload for callers that need only the returned rows. It forwards both
        /// arguments and drops the return code into a discard.
        /// </summary>
        public List<SpBestellposLoeschenReturnModel> SpBestellposLoeschen(string xBestellpos, int? kBestellpos)
        {
            return SpBestellposLoeschen(xBestellpos, kBestellpos, out int _);
        }

        /// <summary>
        /// Runs spBestellposLoeschen and maps each row of its result set to
        /// SpBestellposLoeschenReturnModel. The procedure's return code is handed back separately
        /// through procResult.
        /// </summary>
        public List<SpBestellposLoeschenReturnModel> SpBestellposLoeschen(string xBestellpos,  int? kBestellpos, out int procResult)
        {

            // The first argument is typed as Xml, so the string must be well-formed XML or SQL
            // Server rejects the call. A null string becomes SQL NULL, so a caller can supply
            // either the XML or the single key and leave the other null.
            var parxBestellpos = new SqlParameter
            {
             ParameterName = "@xBestellpos",
             SqlDbType = SqlDbType.Xml,
             Direction = System.Data.ParameterDirection.Input,
             Value = xBestellpos            
            };
            if (parxBestellpos.Value == null)
            {
                parxBestellpos.Value = DBNull.Value;
            }

            var parkBestellpos = new SqlParameter
            {
                ParameterName = "@kBestellpos",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellpos ?? Convert.ToInt32(null),
                Precision = 10,
                Scale = 0
            };
            if (kBestellpos == null)
            {
                parkBestellpos.Value = DBNull.Value;
            }

            var procResultSql = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // SqlQuery only describes the query. ToList runs it and reads every row, which also
            // closes the reader, and that is when SqlClient fills in the output parameters.
            var result = this.Database.SqlQuery<SpBestellposLoeschenReturnModel>(
                "EXEC @procResult = [dbo].[spBestellposLoeschen] @xBestellpos, @kBestellpos",
                parxBestellpos,
                parkBestellpos,
                procResultSql).ToList<SpBestellposLoeschenReturnModel>();

            // This read must stay after ToList. Before the result set is fully consumed,
            // procResultSql.Value is not yet set and the int cast would fail.
            procResult = (int)procResultSql.Value;

            return result;


        }

        /// <summary>
        /// Calls spBestellposVonBestellungLoeschen with an XML argument and an order key, either of
        /// which may be null. It ignores any rows the procedure might return and yields only its
        /// return code.
        /// </summary>
        public int SpBestellposVonBestellungLoeschen(string xBestellung, int? kBestellung)
        {
            // Mirrors the XML parameter of the delete method above: the string is typed as Xml,
            // and a null reference becomes DBNull.
            var parXbestellung = new SqlParameter
            {
             ParameterName= "@xBestellung",
             SqlDbType= SqlDbType.Xml,
             Direction= System.Data.ParameterDirection.Input,
             Value= xBestellung
            };
            if (parXbestellung.Value == null)
            {
                parXbestellung.Value = DBNull.Value;
            }

            var parKbestellung = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? Convert.ToInt32(null),
                Precision = 10,
                Scale = 0
            };
            if (kBestellung == null)
            {
                parKbestellung.Value = DBNull.Value;
            }

            var procResult = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // ExecuteSqlCommand runs the procedure without reading rows. The return code is
            // complete once this call returns, so it can be read right after.
            this.Database.ExecuteSqlCommand(
                "EXEC @procResult = [dbo].[spBestellposVonBestellungLoeschen] @xBestellung, @kBestellung",
                parXbestellung,
                parKbestellung,
                procResult);

            // As in the create method, the cast expects the procedure to have returned an integer
            // code.
            return (int)procResult.Value;
        }
    }
}
