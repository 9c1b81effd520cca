/*
 * Each public method runs one SQL Server stored procedure from the Gutschrift or Kunde schema
 * through the Entity Framework database connection and returns the procedure's integer return
 * status. The methods share one pattern: they build a SqlParameter for every argument, replace a
 * missing value with DBNull.Value, add an output parameter that receives the return status, and
 * then run a single EXEC statement. Procedures that also produce a key or number hand it back
 * through a further output parameter, which is copied into an out argument after the call. No
 * state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using SharedJtlWawiDb1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext
    {
        /// <summary>
        /// Gutschrift-Position ändern
        /// </summary>
        public int Gutschrift_SpGutschriftposAendern(string xGutschriftPos, int? kGutschriftpos, int? kArtikel, int? kGutschrift, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nLager, int? kGutschriftStueckliste, int? kBestellpos, int? kRechnungPosition, int? nAuftragsmengeReduzieren, int? nLiefermengeReduzieren)
        {
            // The xml type makes SQL Server parse the string as XML on arrival, so a string that
            // is not well-formed XML makes the command fail rather than reaching the procedure as
            // plain text.
            SqlParameter xGutschriftPosParam = new SqlParameter
            {
                ParameterName = "@xGutschriftPos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xGutschriftPos
            };
            // ADO.NET treats a parameter whose Value is null as having no value at all, not as SQL
            // NULL; DBNull.Value is what sends an explicit NULL to the procedure. The same
            // replacement is repeated for every input parameter below.
            if (xGutschriftPosParam.Value == null)
            {
                xGutschriftPosParam.Value = DBNull.Value;
            }
            // Precision 10 and scale 0 match SQL int, which holds at most ten digits, so any C#
            // int fits without rounding.
            SqlParameter kGutschriftposParam = new SqlParameter
            {
                ParameterName = "@kGutschriftpos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschriftpos,
                Precision = 10,
                Scale = 0
            };
            // An int? without a value becomes a null reference when assigned to the object-typed
            // Value, so this check and the null check used for strings lead to the same outcome:
            // DBNull.Value instead of null.
            if (!kGutschriftpos.HasValue)
            {
                kGutschriftposParam.Value = DBNull.Value;
            }
            SqlParameter kArtikelParam = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel,
                Precision = 10,
                Scale = 0
            };
            if (!kArtikel.HasValue)
            {
                kArtikelParam.Value = DBNull.Value;
            }
            SqlParameter kGutschriftParam = new SqlParameter
            {
                ParameterName = "@kGutschrift",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschrift,
                Precision = 10,
                Scale = 0
            };
            if (!kGutschrift.HasValue)
            {
                kGutschriftParam.Value = DBNull.Value;
            }
            // Decimal(25,13) keeps 13 digits after the point and leaves 12 before it, so the
            // largest value that fits is 999999999999.9999999999999; a price of 19.99 travels as
            // 19.9900000000000. Every money, rate and quantity parameter in these methods uses the
            // same shape.
            SqlParameter fVkPreisParam = new SqlParameter
            {
                ParameterName = "@fVKPreis",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkPreis,
                Precision = 25,
                Scale = 13
            };
            if (!fVkPreis.HasValue)
            {
                fVkPreisParam.Value = DBNull.Value;
            }
            SqlParameter fMwStParam = new SqlParameter
            {
                ParameterName = "@fMwSt",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMwSt,
                Precision = 25,
                Scale = 13
            };
            if (!fMwSt.HasValue)
            {
                fMwStParam.Value = DBNull.Value;
            }
            // The quantity is a decimal with 13 fractional digits rather than an integer, so
            // fractional amounts such as 2.5 pass through unchanged.
            SqlParameter nAnzahlParam = new SqlParameter
            {
                ParameterName = "@nAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAnzahl,
                Precision = 25,
                Scale = 13
            };
            if (!nAnzahl.HasValue)
            {
                nAnzahlParam.Value = DBNull.Value;
            }
            SqlParameter fRabattParam = new SqlParameter
            {
                ParameterName = "@fRabatt",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fRabatt,
                Precision = 25,
                Scale = 13
            };
            if (!fRabatt.HasValue)
            {
                fRabattParam.Value = DBNull.Value;
            }
            // With an explicit Size, ADO.NET sends at most 255 characters of this string, so
            // callers must not depend on a longer text reaching the procedure in full.
            SqlParameter cStringParam = new SqlParameter
            {
                ParameterName = "@cString",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cString,
                Size = 255
            };
            if (cStringParam.Value == null)
            {
                cStringParam.Value = DBNull.Value;
            }
            SqlParameter fVkNettoParam = new SqlParameter
            {
                ParameterName = "@fVkNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkNetto,
                Precision = 25,
                Scale = 13
            };
            if (!fVkNetto.HasValue)
            {
                fVkNettoParam.Value = DBNull.Value;
            }
            // The article number is capped at 100 characters in the same way as the text above.
            SqlParameter cArtNrParam = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 100
            };
            if (cArtNrParam.Value == null)
            {
                cArtNrParam.Value = DBNull.Value;
            }
            // TinyInt matches the C# byte type, so the range 0 to 255 needs no further check
            // before sending.
            SqlParameter nLagerParam = new SqlParameter
            {
                ParameterName = "@nLager",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLager,
                Precision = 3,
                Scale = 0
            };
            if (!nLager.HasValue)
            {
                nLagerParam.Value = DBNull.Value;
            }
            SqlParameter kGutschriftStuecklisteParam = new SqlParameter
            {
                ParameterName = "@kGutschriftStueckliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschriftStueckliste,
                Precision = 10,
                Scale = 0
            };
            if (!kGutschriftStueckliste.HasValue)
            {
                kGutschriftStuecklisteParam.Value = DBNull.Value;
            }
            SqlParameter kBestellposParam = new SqlParameter
            {
                ParameterName = "@kBestellpos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellpos,
                Precision = 10,
                Scale = 0
            };
            if (!kBestellpos.HasValue)
            {
                kBestellposParam.Value = DBNull.Value;
            }
            SqlParameter kRechnungPositionParam = new SqlParameter
            {
                ParameterName = "@kRechnungPosition",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRechnungPosition,
                Precision = 10,
                Scale = 0
            };
            if (!kRechnungPosition.HasValue)
            {
                kRechnungPositionParam.Value = DBNull.Value;
            }
            SqlParameter nAuftragsmengeReduzierenParam = new SqlParameter
            {
                ParameterName = "@nAuftragsmengeReduzieren",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAuftragsmengeReduzieren,
                Precision = 10,
                Scale = 0
            };
            if (!nAuftragsmengeReduzieren.HasValue)
            {
                nAuftragsmengeReduzierenParam.Value = DBNull.Value;
            }
            SqlParameter nLiefermengeReduzierenParam = new SqlParameter
            {
                ParameterName = "@nLiefermengeReduzieren",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLiefermengeReduzieren,
                Precision = 10,
                Scale = 0
            };
            if (!nLiefermengeReduzieren.HasValue)
            {
                nLiefermengeReduzierenParam.Value = DBNull.Value;
            }
            // The procedure's RETURN value is assigned to this parameter by the EXEC @procResult =
            // form of the statement, so unlike other output parameters it needs no OUTPUT keyword
            // in the command text.
            SqlParameter procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // EXEC binds its arguments by position, not by name, so the order of placeholders in
            // this string must match the order in which the procedure declares its parameters; the
            // object array only supplies values for the named placeholders and may be in any
            // order. In Entity Framework 6 this overload of ExecuteSqlCommand starts a transaction
            // around the statement when none is active.
            Database.ExecuteSqlCommand("EXEC @procResult = [Gutschrift].[spGutschriftposAendern] @xGutschriftPos, @kGutschriftpos, @kArtikel, @kGutschrift, @fVKPreis, @fMwSt, @nAnzahl, @fRabatt, @cString, @fVkNetto, @cArtNr, @nLager, @kGutschriftStueckliste, @kBestellpos, @kRechnungPosition, @nAuftragsmengeReduzieren, @nLiefermengeReduzieren", new object[] { xGutschriftPosParam, kGutschriftposParam, kArtikelParam, kGutschriftParam, fVkPreisParam, fMwStParam, nAnzahlParam, fRabattParam, cStringParam, fVkNettoParam, cArtNrParam, nLagerParam, kGutschriftStuecklisteParam, kBestellposParam, kRechnungPositionParam, nAuftragsmengeReduzierenParam, nLiefermengeReduzierenParam, procResultParam});
            // The return status is read only after the command has finished; the direct cast
            // expects the procedure to have set an int value.
            return (int) procResultParam.Value;
         }

        /// <summary>
        /// Neue Gutschrift-Position anlegen
        /// </summary>
        public int Gutschrift_SpGutschriftposAnlegen(int? kArtikel, int? kGutschrift, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nLager, int? kBestellpos, int? kGutschriftStueckliste, int? kRechnungPosition, bool? nEckdatenberechnen, int? nAuftragsmengeReduzieren, int? nLiefermengeReduzieren, out int? kGutschriftpos)
        {
            // The inputs largely repeat those of the change method above, without the XML
            // argument, with an added bit flag, and with the new position key coming back through
            // an out argument.
            SqlParameter kArtikelParam = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel,
                Precision = 10,
                Scale = 0
            };
            if (!kArtikel.HasValue)
            {
                kArtikelParam.Value = DBNull.Value;
            }
            SqlParameter kGutschriftParam = new SqlParameter
            {
                ParameterName = "@kGutschrift",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschrift,
                Precision = 10,
                Scale = 0
            };
            if (!kGutschrift.HasValue)
            {
                kGutschriftParam.Value = DBNull.Value;
            }
            SqlParameter fVkPreisParam = new SqlParameter
            {
                ParameterName = "@fVKPreis",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkPreis,
                Precision = 25,
                Scale = 13
            };
            if (!fVkPreis.HasValue)
            {
                fVkPreisParam.Value = DBNull.Value;
            }
            SqlParameter fMwStParam = new SqlParameter
            {
                ParameterName = "@fMwSt",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMwSt,
                Precision = 25,
                Scale = 13
            };
            if (!fMwSt.HasValue)
            {
                fMwStParam.Value = DBNull.Value;
            }
            SqlParameter nAnzahlParam = new SqlParameter
            {
                ParameterName = "@nAnzahl",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAnzahl,
                Precision = 25,
                Scale = 13
            };
            if (!nAnzahl.HasValue)
            {
                nAnzahlParam.Value = DBNull.Value;
            }
            SqlParameter fRabattParam = new SqlParameter
            {
                ParameterName = "@fRabatt",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fRabatt,
                Precision = 25,
                Scale = 13
            };
            if (!fRabatt.HasValue)
            {
                fRabattParam.Value = DBNull.Value;
            }
            SqlParameter cStringParam = new SqlParameter
            {
                ParameterName = "@cString",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cString,
                Size = 255
            };
            if (cStringParam.Value == null)
            {
                cStringParam.Value = DBNull.Value;
            }
            // The name here is spelled @fVKNetto, unlike @fVkNetto in the change method; each
            // parameter name must match the placeholder in its own command text below.
            SqlParameter fVkNettoParam = new SqlParameter
            {
                ParameterName = "@fVKNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fVkNetto,
                Precision = 25,
                Scale = 13
            };
            if (!fVkNetto.HasValue)
            {
                fVkNettoParam.Value = DBNull.Value;
            }
            SqlParameter cArtNrParam = new SqlParameter
            {
                ParameterName = "@cArtNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cArtNr,
                Size = 100
            };
            if (cArtNrParam.Value == null)
            {
                cArtNrParam.Value = DBNull.Value;
            }
            SqlParameter nLagerParam = new SqlParameter
            {
                ParameterName = "@nLager",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLager,
                Precision = 3,
                Scale = 0
            };
            if (!nLager.HasValue)
            {
                nLagerParam.Value = DBNull.Value;
            }
            // In this procedure's call the order-position key comes before the bill-of-materials
            // key, the reverse of the change method, so a reordering here must follow this
            // procedure's parameter list, not the other method's.
            SqlParameter kBestellposParam = new SqlParameter
            {
                ParameterName = "@kBestellpos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellpos,
                Precision = 10,
                Scale = 0
            };
            if (!kBestellpos.HasValue)
            {
                kBestellposParam.Value = DBNull.Value;
            }
            SqlParameter kGutschriftStuecliste1Param = new SqlParameter
            {
                ParameterName = "@kGutschriftStueckliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschriftStueckliste,
                Precision = 10,
                Scale = 0
            };
            if (!kGutschriftStueckliste.HasValue)
            {
                kGutschriftStuecliste1Param.Value = DBNull.Value;
            }
            SqlParameter kRechnungPosition1Param = new SqlParameter
            {
                ParameterName = "@kRechnungPosition",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRechnungPosition,
                Precision = 10,
                Scale = 0
            };
            if (!kRechnungPosition.HasValue)
            {
                kRechnungPosition1Param.Value = DBNull.Value;
            }
            // Bit maps true to 1 and false to 0; a null flag sends NULL and leaves the outcome to
            // the procedure.
            SqlParameter nEckdatenberechnenParam = new SqlParameter
            {
                ParameterName = "@nEckdatenberechnen",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nEckdatenberechnen
            };
            if (!nEckdatenberechnen.HasValue)
            {
                nEckdatenberechnenParam.Value = DBNull.Value;
            }
            SqlParameter nAuftragsmengeReduzieren1Param = new SqlParameter
            {
                ParameterName = "@nAuftragsmengeReduzieren",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAuftragsmengeReduzieren,
                Precision = 10,
                Scale = 0
            };
            if (!nAuftragsmengeReduzieren.HasValue)
            {
                nAuftragsmengeReduzieren1Param.Value = DBNull.Value;
            }
            SqlParameter nLiefermengeReduzieren1Param = new SqlParameter
            {
                ParameterName = "@nLiefermengeReduzieren",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nLiefermengeReduzieren,
                Precision = 10,
                Scale = 0
            };
            if (!nLiefermengeReduzieren.HasValue)
            {
                nLiefermengeReduzieren1Param.Value = DBNull.Value;
            }
            // No Value is set because the procedure fills it; the OUTPUT keyword after its
            // placeholder in the command text is what makes SQL Server copy the value back, and
            // without it the parameter stays unset after the call.
            SqlParameter kGutschriftposParam = new SqlParameter
            {
                ParameterName = "@kGutschriftpos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            SqlParameter procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The output key placeholder is last in the argument list and carries OUTPUT; the
            // status parameter is bound through the assignment at the start of the statement.
            Database.ExecuteSqlCommand("EXEC @procResult = [Gutschrift].[spGutschriftposAnlegen] @kArtikel, @kGutschrift, @fVKPreis, @fMwSt, @nAnzahl, @fRabatt, @cString, @fVKNetto, @cArtNr, @nLager, @kBestellpos, @kGutschriftStueckliste, @kRechnungPosition, @nEckdatenberechnen, @nAuftragsmengeReduzieren, @nLiefermengeReduzieren, @kGutschriftpos OUTPUT", new object[] { kArtikelParam, kGutschriftParam, fVkPreisParam, fMwStParam, nAnzahlParam, fRabattParam, cStringParam, fVkNettoParam, cArtNrParam, nLagerParam, kBestellposParam, kGutschriftStuecliste1Param, kRechnungPosition1Param, nEckdatenberechnenParam, nAuftragsmengeReduzieren1Param, nLiefermengeReduzieren1Param, kGutschriftposParam, procResultParam});
            // When the helper reports the output parameter as null, the caller gets null, for
            // example when the procedure ended without assigning a key; otherwise the value is
            // cast to int? and passed out.
            if (IsSqlParameterNull(kGutschriftposParam))
                kGutschriftpos = null;
            else
                kGutschriftpos = (int?) kGutschriftposParam.Value;
            // The out argument is already set on both branches above before the status is
            // returned, as C# requires for out parameters on every normal return path.
            return (int) procResultParam.Value;
         }

        /// <summary>
        /// Eine Position in einer Gutschrift löschen
        /// </summary>
        public int Gutschrift_SpGutschriftposLoeschen(string xGutschriftpos, int? kGutschriftpos)
        {
            // Both an XML argument and a single key are passed, and either may be null; how the
            // procedure chooses between them is decided on the server.
            SqlParameter xGutschriftposParam = new SqlParameter
            {
                ParameterName = "@xGutschriftpos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xGutschriftpos
            };
            if (xGutschriftposParam.Value == null)
            {
                xGutschriftposParam.Value = DBNull.Value;
            }
            SqlParameter kGutschriftposParam = new SqlParameter
            {
                ParameterName = "@kGutschriftpos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschriftpos,
                Precision = 10,
                Scale = 0
            };
            if (!kGutschriftpos.HasValue)
            {
                kGutschriftposParam.Value = DBNull.Value;
            }
            SqlParameter procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Two positional arguments, XML first and key second, must match the procedure's
            // declaration order.
            Database.ExecuteSqlCommand("EXEC @procResult = [Gutschrift].[spGutschriftposLoeschen] @xGutschriftpos, @kGutschriftpos", new object[] { xGutschriftposParam, kGutschriftposParam, procResultParam});
            return (int) procResultParam.Value;
         }

        /// <summary>
        /// Löscht die Stücklisten-Positionen einer Gutschrift.
        /// </summary>
        public int Gutschrift_SpGutschriftPosStuecklisteLoeschen(int? kGutschriftStueckliste)
        {
            // A null key is sent as NULL rather than left out, so the procedure always receives
            // its single argument.
            SqlParameter kGutschriftStuecliste2Param = new SqlParameter
            {
                ParameterName = "@kGutschriftStueckliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kGutschriftStueckliste,
                Precision = 10,
                Scale = 0
            };
            if (!kGutschriftStueckliste.HasValue)
            {
                kGutschriftStuecliste2Param.Value = DBNull.Value;
            }
            SqlParameter procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Only the key and the status parameter are bound; the return status is the sole
            // result the caller sees.
            Database.ExecuteSqlCommand("EXEC @procResult = [Gutschrift].[spGutschriftPosStuecklisteLoeschen] @kGutschriftStueckliste", new object[] { kGutschriftStuecliste2Param, procResultParam});
            return (int) procResultParam.Value;
         }

        /// <summary>
        /// Holt die nächste nicht belegte DebitorenNr.
        /// </summary>
        public int Kunde_SpGetNextDebitorennr(out int? nextNumber)
        {
            // Nothing is sent in; the procedure writes the number into this parameter, which is
            // read back after the call.
            SqlParameter nextNumberParam = new SqlParameter
            {
                ParameterName = "@nextNumber",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            SqlParameter procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The OUTPUT keyword after @nextNumber is required for the number to come back; the
            // return status travels through the separate @procResult assignment.
            Database.ExecuteSqlCommand("EXEC @procResult = [Kunde].[spGetNextDebitorennr] @nextNumber OUTPUT", new object[] { nextNumberParam, procResultParam});
            // A null number from the procedure reaches the caller as null rather than causing a
            // cast exception; a present value is cast to int? and handed out alongside the status.
            if (IsSqlParameterNull(nextNumberParam))
                nextNumber = null;
            else
                nextNumber = (int?) nextNumberParam.Value;
            return (int) procResultParam.Value;
         }

        /// <summary>
        /// Legt einen neuen Kunden an.
        /// </summary>
        public int Kunde_SpKundeInsert(IUserDefinedTableType daten)
        {
            // A Structured parameter sends a table-valued argument; TypeName must name the
            // user-defined table type the procedure declares, here in the dbo schema. ADO.NET
            // accepts a DataTable, a DbDataReader or an IEnumerable<SqlDataRecord> as the value of
            // such a parameter, so the object passed in must be one of these at run time.
            SqlParameter datenParam = new SqlParameter
            {
                ParameterName = "@Daten",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = daten,
                TypeName = "dbo.TYPE_spkundeInsert"
            };
            // A null table argument is replaced with DBNull.Value, matching the handling of the
            // scalar parameters.
            if (datenParam.Value == null)
            {
                datenParam.Value = DBNull.Value;
            }
            SqlParameter procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The whole customer row arrives as one table argument, so the command text has a
            // single placeholder besides the status.
            Database.ExecuteSqlCommand("EXEC @procResult = [Kunde].[spKundeInsert] @Daten", new object[] { datenParam, procResultParam});
            return (int) procResultParam.Value;
         }

        /// <summary>
        /// Legt ein eigenes Kundenfeld an oder aktualisiert es.
        ///
        /// @nFeldTyp - eine Id über welche der anzulegende Feldtyp identifiziert wird
        /// </summary>
        public int Kunde_SpKundenEigenesFeldCreateOrUpdate(IUserDefinedTableType kundenEigenesFeldAnpassen, int? nFeldTyp)
        {
            // The table type here lives in the Kunde schema, and its rows' column layout must
            // match that type's definition on the server.
            SqlParameter kundenEigenesFeldAnpassenParam = new SqlParameter
            {
                ParameterName = "@KundenEigenesFeldAnpassen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = kundenEigenesFeldAnpassen,
                TypeName = "Kunde.TYPE_KundenEigenesFeldAnpassen"
            };
            if (kundenEigenesFeldAnpassenParam.Value == null)
            {
                kundenEigenesFeldAnpassenParam.Value = DBNull.Value;
            }
            // The field-type id is a separate scalar argument next to the table; a null id is sent
            // as NULL.
            SqlParameter nFeldTypParam = new SqlParameter
            {
                ParameterName = "@nFeldTyp",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nFeldTyp,
                Precision = 10,
                Scale = 0
            };
            if (!nFeldTyp.HasValue)
            {
                nFeldTypParam.Value = DBNull.Value;
            }
            SqlParameter procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The table argument comes first and the field-type id second, following the
            // procedure's positional order.
            Database.ExecuteSqlCommand("EXEC @procResult = [Kunde].[spKundenEigenesFeldCreateOrUpdate] @KundenEigenesFeldAnpassen, @nFeldTyp", new object[] { kundenEigenesFeldAnpassenParam, nFeldTypParam, procResultParam});
            return (int) procResultParam.Value;
         }

        /// <summary>
        /// Löscht ein vorhandenes eigenes Kundenfeld.
        /// </summary>
        public int Kunde_SpKundenEigenesFeldLoeschen(IUserDefinedTableType kundenEigenesFeldAnpassen)
        {
            // The same table type as in the create-or-update method is used here, so one row
            // layout describes a field for both creating and deleting it.
            SqlParameter kundenEigenesFeldAnpassen1Param = new SqlParameter
            {
                ParameterName = "@KundenEigenesFeldAnpassen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = kundenEigenesFeldAnpassen,
                TypeName = "Kunde.TYPE_KundenEigenesFeldAnpassen"
            };
            if (kundenEigenesFeldAnpassen1Param.Value == null)
            {
                kundenEigenesFeldAnpassen1Param.Value = DBNull.Value;
            }
            SqlParameter procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Unlike the create-or-update call, no field-type id is passed; only the table
            // argument and the return status are bound.
            Database.ExecuteSqlCommand("EXEC @procResult = [Kunde].[spKundenEigenesFeldLoeschen] @KundenEigenesFeldAnpassen", new object[] { kundenEigenesFeldAnpassen1Param, procResultParam});
            return (int) procResultParam.Value;
         }
    }
}
