/*
 * Wraps SQL Server stored procedures in the Lieferantenbestellung, Maintenance, MaintenanceIntern,
 * Pos and RM schemas as typed methods on the partial database context. Each method that takes
 * arguments turns them into SqlParameter objects, mapping a null argument to DBNull.Value while
 * keeping the declared SQL type and size, and then runs the procedure through the context's
 * Database. Thirteen methods use ExecuteSqlCommand with an "EXEC @procResult = ..." text and
 * return the procedure's integer return status, and three of those copy an OUTPUT parameter into
 * an out argument after checking it with IsSqlParameterNull. RM_SpGutschriftErstellen instead runs
 * a stored-procedure command on the context's own connection, reads six result sets into a return
 * model and only then reads its output parameter. The methods keep no state of their own beyond
 * the context and its connection.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Calls [Lieferantenbestellung].[spLieferantenBestellungPosErstellen] with twenty input
        /// values. It returns the procedure's integer return status and hands back, through the out
        /// argument, the key that the procedure writes to its kLieferantenbestellungPos OUTPUT
        /// parameter.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungPosErstellen(Nullable<int> kLieferantenbestellung, string xLieferantenbestellungPos, Nullable<int> nStatus, Nullable<int> kArtikel, string cArtNr, string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, Nullable<decimal> fUst, Nullable<decimal> fMenge, string cHinweis, Nullable<decimal> fEkNetto, Nullable<int> nPosTyp, string cNameLieferant, Nullable<int> nLiefertage, Nullable<System.DateTime> dLieferdatum, Nullable<int> nSort, Nullable<int> kLieferscheinPos, string cVpeEinheit, Nullable<int> nVpeMenge, out Nullable<int> kLieferantenbestellungPos)
        {
            // Every input below follows the same pattern. A value becomes a typed parameter, and
            // null becomes DBNull.Value with the same name and SqlDbType, so the procedure sees
            // SQL NULL rather than a missing argument. For example, kLieferantenbestellung = 7
            // sends Int 7, while null sends an Int NULL.
            var kLieferantenbestellungParameter = kLieferantenbestellung.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kLieferantenbestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kLieferantenbestellung.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kLieferantenbestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            // Sent as SqlDbType.Xml with the string passed unchanged, so the server parses it when
            // the command runs. Malformed XML therefore surfaces as a SqlException from
            // ExecuteSqlCommand, not here.
            var xLieferantenbestellungPosParameter = xLieferantenbestellungPos != null ?
                new SqlParameter
                {
                    ParameterName = "xLieferantenbestellungPos",
                    SqlDbType = System.Data.SqlDbType.Xml,
                    Value = xLieferantenbestellungPos
                } :
                new SqlParameter
                {
                    ParameterName = "xLieferantenbestellungPos",
                    SqlDbType = System.Data.SqlDbType.Xml,
                    Value = System.DBNull.Value
                };
            // Int parameters cover the full 32-bit range of the C# int, so no value is narrowed on
            // the way to the server.
            var nStatusParameter = nStatus.HasValue ?
                new SqlParameter
                {
                    ParameterName = "nStatus",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = nStatus.Value
                } :
                new SqlParameter
                {
                    ParameterName = "nStatus",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var kArtikelParameter = kArtikel.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kArtikel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kArtikel.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kArtikel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            // VarChar with Size 255 fixes the declared length the server sees. Size also caps how
            // much SqlClient transmits for variable-length types, so a longer article number would
            // not reach the procedure in full.
            var cArtNrParameter = cArtNr != null ?
                new SqlParameter
                {
                    ParameterName = "cArtNr",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = cArtNr
                } :
                new SqlParameter
                {
                    ParameterName = "cArtNr",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = System.DBNull.Value
                };
            var cLieferantenArtNrParameter = cLieferantenArtNr != null ?
                new SqlParameter
                {
                    ParameterName = "cLieferantenArtNr",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = cLieferantenArtNr
                } :
                new SqlParameter
                {
                    ParameterName = "cLieferantenArtNr",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = System.DBNull.Value
                };
            // Only a null reference maps to DBNull.Value. An empty string is sent as an empty
            // VarChar, so callers who want SQL NULL must pass null.
            var cNameParameter = cName != null ?
                new SqlParameter
                {
                    ParameterName = "cName",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = cName
                } :
                new SqlParameter
                {
                    ParameterName = "cName",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = System.DBNull.Value
                };
            var cLieferantenBezeichnungParameter = cLieferantenBezeichnung != null ?
                new SqlParameter
                {
                    ParameterName = "cLieferantenBezeichnung",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = cLieferantenBezeichnung
                } :
                new SqlParameter
                {
                    ParameterName = "cLieferantenBezeichnung",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = System.DBNull.Value
                };
            // The ParameterName is spelled fUST, not fUst as in C#, and the EXEC text below refers
            // to @fUST, so both must change together. Precision 28 with Scale 14 declares
            // decimal(28,14): 14 digits after the point and at most 14 before, so 19 goes out as
            // 19.00000000000000.
            var fUstParameter = fUst.HasValue ?
                new SqlParameter
                {
                    ParameterName = "fUST",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Precision = 28,
                    Scale = 14,
                    Value = fUst.Value
                } :
                new SqlParameter
                {
                    ParameterName = "fUST",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Precision = 28,
                    Scale = 14,
                    Value = System.DBNull.Value
                };
            // Same decimal(28,14) shape as fUST. A quantity of 2.5 is sent with 14 fractional
            // digits, and a whole part longer than 14 digits does not fit the declared type.
            var fMengeParameter = fMenge.HasValue ?
                new SqlParameter
                {
                    ParameterName = "fMenge",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Precision = 28,
                    Scale = 14,
                    Value = fMenge.Value
                } :
                new SqlParameter
                {
                    ParameterName = "fMenge",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Precision = 28,
                    Scale = 14,
                    Value = System.DBNull.Value
                };
            // cHinweis is the only string in this method sized 2000 instead of 255.
            var cHinweisParameter = cHinweis != null ?
                new SqlParameter
                {
                    ParameterName = "cHinweis",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 2000,
                    Value = cHinweis
                } :
                new SqlParameter
                {
                    ParameterName = "cHinweis",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 2000,
                    Value = System.DBNull.Value
                };
            // The C# argument fEkNetto maps to the SQL name fEKNetto, and that spelling must match
            // the @fEKNetto placeholder in the command text.
            var fEKNettoParameter = fEkNetto.HasValue ?
                new SqlParameter
                {
                    ParameterName = "fEKNetto",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Precision = 28,
                    Scale = 14,
                    Value = fEkNetto.Value
                } :
                new SqlParameter
                {
                    ParameterName = "fEKNetto",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Precision = 28,
                    Scale = 14,
                    Value = System.DBNull.Value
                };
            var nPosTypParameter = nPosTyp.HasValue ?
                new SqlParameter
                {
                    ParameterName = "nPosTyp",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = nPosTyp.Value
                } :
                new SqlParameter
                {
                    ParameterName = "nPosTyp",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var cNameLieferantParameter = cNameLieferant != null ?
                new SqlParameter
                {
                    ParameterName = "cNameLieferant",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = cNameLieferant
                } :
                new SqlParameter
                {
                    ParameterName = "cNameLieferant",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = System.DBNull.Value
                };
            var nLiefertageParameter = nLiefertage.HasValue ?
                new SqlParameter
                {
                    ParameterName = "nLiefertage",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = nLiefertage.Value
                } :
                new SqlParameter
                {
                    ParameterName = "nLiefertage",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            // SqlDbType.DateTime maps to SQL datetime, whose range begins far later than
            // DateTime.MinValue. Passing default(DateTime) instead of null makes SqlClient reject
            // the value, so null is the way to send no date.
            var dLieferdatumParameter = dLieferdatum.HasValue ?
                new SqlParameter
                {
                    ParameterName = "dLieferdatum",
                    SqlDbType = System.Data.SqlDbType.DateTime,
                    Value = dLieferdatum.Value
                } :
                new SqlParameter
                {
                    ParameterName = "dLieferdatum",
                    SqlDbType = System.Data.SqlDbType.DateTime,
                    Value = System.DBNull.Value
                };
            var nSortParameter = nSort.HasValue ?
                new SqlParameter
                {
                    ParameterName = "nSort",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = nSort.Value
                } :
                new SqlParameter
                {
                    ParameterName = "nSort",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var kLieferscheinPosParameter = kLieferscheinPos.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kLieferscheinPos",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kLieferscheinPos.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kLieferscheinPos",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            // The parameter names cVPEEinheit and nVPEMenge use an upper-case VPE where the C#
            // arguments use Vpe, and the command text references the upper-case forms.
            var cVpeEinheitParameter = cVpeEinheit != null ?
                new SqlParameter
                {
                    ParameterName = "cVPEEinheit",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = cVpeEinheit
                } :
                new SqlParameter
                {
                    ParameterName = "cVPEEinheit",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = System.DBNull.Value
                };
            var nVpeMengeParameter = nVpeMenge.HasValue ?
                new SqlParameter
                {
                    ParameterName = "nVPEMenge",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = nVpeMenge.Value
                } :
                new SqlParameter
                {
                    ParameterName = "nVPEMenge",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            // This is an output-only parameter, so no Value is set. The procedure's OUTPUT
            // assignment fills it once ExecuteSqlCommand returns.
            var kLieferantenbestellungPosParameter = new SqlParameter
            {
                ParameterName = "kLieferantenbestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // procResult receives the return status through the "EXEC @procResult =" form rather
            // than an OUTPUT clause, but it still needs Direction Output for the value to travel
            // back to the client. SQL Server sets a return status for every such EXEC, and it is 0
            // when the procedure ends without an explicit RETURN value.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Inside EXEC the arguments are positional, so the order of the placeholders in this
            // text must match the procedure's parameter order. The order of the SqlParameter
            // arguments does not matter, because each one is bound by its name. Only
            // kLieferantenbestellungPos carries the OUTPUT keyword; without it the server would
            // not write the new key back.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungPosErstellen] @kLieferantenbestellung, @xLieferantenbestellungPos, @nStatus, @kArtikel, @cArtNr, @cLieferantenArtNr, @cName, @cLieferantenBezeichnung, @fUST, @fMenge, @cHinweis, @fEKNetto, @nPosTyp, @cNameLieferant, @nLiefertage, @dLieferdatum, @nSort, @kLieferscheinPos, @cVPEEinheit, @nVPEMenge, @kLieferantenbestellungPos OUTPUT", kLieferantenbestellungParameter, xLieferantenbestellungPosParameter, nStatusParameter, kArtikelParameter, cArtNrParameter, cLieferantenArtNrParameter, cNameParameter, cLieferantenBezeichnungParameter, fUstParameter, fMengeParameter, cHinweisParameter, fEKNettoParameter, nPosTypParameter, cNameLieferantParameter, nLiefertageParameter, dLieferdatumParameter, nSortParameter, kLieferscheinPosParameter, cVpeEinheitParameter, nVpeMengeParameter, kLieferantenbestellungPosParameter, procResultParameter);
            
            // IsSqlParameterNull decides whether the output came back empty. In that case the out
            // argument is set to null instead of being cast, which keeps a DBNull from reaching
            // the (Nullable<int>) cast, where it would throw an InvalidCastException.
            if (IsSqlParameterNull(kLieferantenbestellungPosParameter))
            {
                kLieferantenbestellungPos = default(Nullable<int>);
            }
            else
            {
                kLieferantenbestellungPos = (Nullable<int>)kLieferantenbestellungPosParameter.Value;
            }
            // The return status and the key in the out argument are independent values; the caller
            // gets both, and the out argument is assigned on either branch above.
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Calls spLieferantenBestellungPosLoeschen with an XML string and a position key, and
        /// either one goes out as SQL NULL when null. It returns the procedure's return status and
        /// has no output parameter.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungPosLoeschen(string xLieferantenbestellungPos, Nullable<int> kLieferantenbestellungPos)
        {
            var xLieferantenbestellungPosParameter = xLieferantenbestellungPos != null ?
                new SqlParameter
                {
                    ParameterName = "xLieferantenbestellungPos",
                    SqlDbType = System.Data.SqlDbType.Xml,
                    Value = xLieferantenbestellungPos
                } :
                new SqlParameter
                {
                    ParameterName = "xLieferantenbestellungPos",
                    SqlDbType = System.Data.SqlDbType.Xml,
                    Value = System.DBNull.Value
                };
            var kLieferantenbestellungPosParameter = kLieferantenbestellungPos.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kLieferantenbestellungPos",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kLieferantenbestellungPos.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kLieferantenbestellungPos",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Both placeholders are positional in EXEC, so the XML value is the procedure's first
            // argument and the key is the second.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungPosLoeschen] @xLieferantenbestellungPos, @kLieferantenbestellungPos", xLieferantenbestellungPosParameter, kLieferantenbestellungPosParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Passes a whole table of rows to spLieferantenBestellungSplitten as a table-valued
        /// parameter. It returns the return status and puts the key the procedure writes to
        /// kLieferantenBestellungOut into the out argument.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungSplitten(DataTable typeLieferantenbestellung, out Nullable<int> kLieferantenBestellungOut)
        {
            // SqlDbType.Structured with TypeName binds the DataTable to the server table type
            // dbo.TYPE_spLieferantenBestellungSplitten. The DataTable's columns are matched to
            // that type by position, so their order and types must agree with the type definition.
            // A null table is sent as DBNull.Value with the same TypeName.
            var typeLieferantenbestellungParameter = typeLieferantenbestellung != null ?
                new SqlParameter
                {
                    ParameterName = "typeLieferantenbestellung",
                    Value = typeLieferantenbestellung,
                    SqlDbType = System.Data.SqlDbType.Structured,
                    TypeName = "dbo.TYPE_spLieferantenBestellungSplitten"
                } :
                new SqlParameter
                {
                    ParameterName = "typeLieferantenbestellung",
                    Value = System.DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Structured,
                    TypeName = "dbo.TYPE_spLieferantenBestellungSplitten"
                };
            var kLieferantenBestellungOutParameter = new SqlParameter
            {
                ParameterName = "kLieferantenBestellungOut",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // kLieferantenBestellungOut is marked OUTPUT in the text, while procResult is filled
            // by the EXEC assignment.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungSplitten] @typeLieferantenbestellung, @kLieferantenBestellungOut OUTPUT", typeLieferantenbestellungParameter, kLieferantenBestellungOutParameter, procResultParameter);
            
            // Same null handling as the position key in the create method: an empty output yields
            // a null out value, and otherwise the boxed int is cast.
            if (IsSqlParameterNull(kLieferantenBestellungOutParameter))
            {
                kLieferantenBestellungOut = default(Nullable<int>);
            }
            else
            {
                kLieferantenBestellungOut = (Nullable<int>)kLieferantenBestellungOutParameter.Value;
            }
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Sends an order key and a status value to spLieferantenBestellungStatusAendern, and
        /// either one becomes SQL NULL when null. Only the return status comes back.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungStatusAendern(Nullable<int> kLieferantenBestellung, Nullable<int> nStatus)
        {
            var kLieferantenBestellungParameter = kLieferantenBestellung.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kLieferantenBestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kLieferantenBestellung.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kLieferantenBestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var nStatusParameter = nStatus.HasValue ?
                new SqlParameter
                {
                    ParameterName = "nStatus",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = nStatus.Value
                } :
                new SqlParameter
                {
                    ParameterName = "nStatus",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Each placeholder must match a ParameterName above. Renaming one without the other
            // leaves a placeholder that no SqlParameter supplies, and the command then fails on
            // the server.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungStatusAendern] @kLieferantenBestellung, @nStatus", kLieferantenBestellungParameter, nStatusParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Calls spLieferantenBestellungStatusUpdate with an order key and the
        /// nStatusAuchZuruecksetzten value, both nullable Int, and returns the return status. The
        /// key parameter is spelled kLieferantenbestellung here but kLieferantenBestellung in the
        /// method above, and each spelling matches its own command text.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungStatusUpdate(Nullable<int> kLieferantenbestellung, Nullable<int> nStatusAuchZuruecksetzten)
        {
            var kLieferantenbestellungParameter = kLieferantenbestellung.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kLieferantenbestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kLieferantenbestellung.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kLieferantenbestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var nStatusAuchZuruecksetztenParameter = nStatusAuchZuruecksetzten.HasValue ?
                new SqlParameter
                {
                    ParameterName = "nStatusAuchZuruecksetzten",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = nStatusAuchZuruecksetzten.Value
                } :
                new SqlParameter
                {
                    ParameterName = "nStatusAuchZuruecksetzten",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungStatusUpdate] @kLieferantenbestellung, @nStatusAuchZuruecksetzten", kLieferantenbestellungParameter, nStatusAuchZuruecksetztenParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Calls [Maintenance].[spBestandAktualisieren] with an article key and an article number,
        /// either of which may be null, and returns the return status.
        /// </summary>
        public int Maintenance_SpBestandAktualisieren(Nullable<int> kArtikel, string cArtNr)
        {
            var kArtikelParameter = kArtikel.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kArtikel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kArtikel.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kArtikel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            // cArtNr is declared VarChar(100) here, narrower than the 255 used for the same name
            // in the create method. The size follows the procedure the value is sent to, not the
            // name.
            var cArtNrParameter = cArtNr != null ?
                new SqlParameter
                {
                    ParameterName = "cArtNr",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 100,
                    Value = cArtNr
                } :
                new SqlParameter
                {
                    ParameterName = "cArtNr",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 100,
                    Value = System.DBNull.Value
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spBestandAktualisieren] @kArtikel, @cArtNr", kArtikelParameter, cArtNrParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Runs [Maintenance].[spDbDiff] with no arguments, so the only parameter is the return
        /// status. ExecuteSqlCommand passes no rows back to this method.
        /// </summary>
        public int Maintenance_SpDbDiff()
        {
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // No placeholders follow the procedure name, so procResultParameter, referenced by the
            // assignment before the name, is the only value bound.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spDbDiff] ", procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        public int Maintenance_SpKundenDatenDelete(DataTable kunden)
        {
            // The parameter name is Kunden with a capital K while the C# argument is kunden, and
            // the text below uses @Kunden. TypeName Maintenance.TYPE_spKundenDatenDelete must name
            // an existing table type whose column order matches the DataTable.
            var kundenParameter = kunden != null ?
                new SqlParameter
                {
                    ParameterName = "Kunden",
                    Value = kunden,
                    SqlDbType = System.Data.SqlDbType.Structured,
                    TypeName = "Maintenance.TYPE_spKundenDatenDelete"
                } :
                new SqlParameter
                {
                    ParameterName = "Kunden",
                    Value = System.DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Structured,
                    TypeName = "Maintenance.TYPE_spKundenDatenDelete"
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The table-valued argument needs no extra keyword in the EXEC text and is passed as
            // an ordinary positional argument.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spKundenDatenDelete] @Kunden", kundenParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Same shape as the spBestandAktualisieren call: an article key plus a VarChar(100)
        /// article number, each nullable, with only the return status as the result.
        /// </summary>
        public int Maintenance_SpStuecklistenAktualisieren(Nullable<int> kArtikel, string cArtNr)
        {
            var kArtikelParameter = kArtikel.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kArtikel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kArtikel.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kArtikel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var cArtNrParameter = cArtNr != null ?
                new SqlParameter
                {
                    ParameterName = "cArtNr",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 100,
                    Value = cArtNr
                } :
                new SqlParameter
                {
                    ParameterName = "cArtNr",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 100,
                    Value = System.DBNull.Value
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spStuecklistenAktualisieren] @kArtikel, @cArtNr", kArtikelParameter, cArtNrParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Calls [MaintenanceIntern].[spObjectHash] with a single nullable Int named target, sent
        /// as SQL NULL when null, and returns the return status.
        /// </summary>
        public int MaintenanceIntern_SpObjectHash(Nullable<int> target)
        {
            var targetParameter = target.HasValue ?
                new SqlParameter
                {
                    ParameterName = "target",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = target.Value
                } :
                new SqlParameter
                {
                    ParameterName = "target",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [MaintenanceIntern].[spObjectHash] @target", targetParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Built exactly like MaintenanceIntern_SpObjectHash; only the procedure name in the
        /// command text, spTableHash, differs.
        /// </summary>
        public int MaintenanceIntern_SpTableHash(Nullable<int> target)
        {
            var targetParameter = target.HasValue ?
                new SqlParameter
                {
                    ParameterName = "target",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = target.Value
                } :
                new SqlParameter
                {
                    ParameterName = "target",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [MaintenanceIntern].[spTableHash] @target", targetParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Built exactly like the other two MaintenanceIntern calls, with spTableTypeHash as the
        /// procedure name.
        /// </summary>
        public int MaintenanceIntern_SpTableTypeHash(Nullable<int> target)
        {
            var targetParameter = target.HasValue ?
                new SqlParameter
                {
                    ParameterName = "target",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = target.Value
                } :
                new SqlParameter
                {
                    ParameterName = "target",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [MaintenanceIntern].[spTableTypeHash] @target", targetParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Calls [Pos].[spUpdateEntityTrackingArtikelSonderpreise] with a nullable shop key, kShop,
        /// and returns the return status.
        /// </summary>
        public int Pos_SpUpdateEntityTrackingArtikelSonderpreise(Nullable<int> kShop)
        {
            var kShopParameter = kShop.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kShop",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kShop.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kShop",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            this.Database.ExecuteSqlCommand("EXEC @procResult = [Pos].[spUpdateEntityTrackingArtikelSonderpreise] @kShop", kShopParameter, procResultParameter);
            
            return (int)procResultParameter.Value;
        }

        /// <summary>
        /// Unlike the methods above, this one runs [RM].[spGutschriftErstellen] as a
        /// stored-procedure command on the context's connection. It collects six result sets into a
        /// RM_SpGutschriftErstellenReturnModel and returns the key written to the kGutschrift
        /// output through the out argument. The procedure's return status is not captured.
        /// </summary>
        public RM_SpGutschriftErstellenReturnModel RM_SpGutschriftErstellen(Nullable<int> kBestellung, Nullable<int> kBenutzer, Nullable<int> kFirma, string cStatusText, out Nullable<int> kGutschrift)
        {
            // The four inputs use the same null-to-DBNull pattern as the other methods. Because
            // this command binds them by ParameterName with no EXEC text, these names must match
            // the procedure's own parameter names exactly.
            var kBestellungParameter = kBestellung.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kBestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kBestellung.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kBestellung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var kBenutzerParameter = kBenutzer.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kBenutzer.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var kFirmaParameter = kFirma.HasValue ?
                new SqlParameter
                {
                    ParameterName = "kFirma",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = kFirma.Value
                } :
                new SqlParameter
                {
                    ParameterName = "kFirma",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = System.DBNull.Value
                };
            var cStatusTextParameter = cStatusText != null ?
                new SqlParameter
                {
                    ParameterName = "cStatusText",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = cStatusText
                } :
                new SqlParameter
                {
                    ParameterName = "cStatusText",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 255,
                    Value = System.DBNull.Value
                };
            // This is an output-only parameter, and its Value is usable only after the data reader
            // further down has been closed.
            var kGutschriftParameter = new SqlParameter
            {
                ParameterName = "kGutschrift",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // Created before the command so there is a model to fill; its six ResultSet lists are
            // assigned inside the try block.
            var retValue = new RM_SpGutschriftErstellenReturnModel();

            // The command comes from the same DbConnection the context uses, so it bypasses
            // ExecuteSqlCommand. CommandType.StoredProcedure lets the parameters bind by name to
            // the procedure without an EXEC text.
            var cmd = Database.Connection.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[RM].[spGutschriftErstellen]";
            // The SqlParameter objects are added directly to this command's collection. A
            // SqlParameter can belong to only one collection at a time, so these instances cannot
            // be added to another command while this one holds them.
            cmd.Parameters.Add(kBestellungParameter);
            cmd.Parameters.Add(kBenutzerParameter);
            cmd.Parameters.Add(kFirmaParameter);
            cmd.Parameters.Add(cStatusTextParameter);
            cmd.Parameters.Add(kGutschriftParameter);

            // Records whether this method opened the connection. The finally block then closes it
            // only in that case and leaves a connection that was already open in its open state.
            bool connectionIsOpen = false;
            try
            {

                if (Database.Connection.State != ConnectionState.Open)
                {
                    Database.Connection.Open();
                    connectionIsOpen = true;
                }

                // ExecuteReader runs the procedure, and its result sets are then read strictly in
                // order.
                var reader = cmd.ExecuteReader();

                // The ObjectContext behind this DbContext supplies Translate, which maps each
                // reader row to the given type by matching column names to property names.
                var ctx = ((IObjectContextAdapter)this).ObjectContext;

                // ToList must run before NextResult. Translate enumerates the reader lazily, so
                // advancing first would skip the unread rows of the current set. The six Translate
                // calls assume the procedure emits its result sets in the order ResultSetModel1
                // through ResultSetModel6.
                retValue.ResultSet1 = ctx.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel1>(reader).ToList();
                reader.NextResult();
                retValue.ResultSet2 = ctx.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel2>(reader).ToList();
                reader.NextResult();
                retValue.ResultSet3 = ctx.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel3>(reader).ToList();
                reader.NextResult();
                retValue.ResultSet4 = ctx.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel4>(reader).ToList();
                reader.NextResult();
                retValue.ResultSet5 = ctx.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel5>(reader).ToList();
                reader.NextResult();
                retValue.ResultSet6 = ctx.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel6>(reader).ToList();
                // The reader must be closed before kGutschrift is read, because ADO.NET fills
                // output parameters only after the reader is closed. Reading the parameter earlier
                // would show no value.
                reader.Close();

            }
            finally
            {
                // Runs whether or not reading succeeded, and closes the connection only when this
                // method opened it.
                if (connectionIsOpen)
                {
                    Database.Connection.Close();
                }
            }
            
            // The parameter object keeps its filled value after the reader and connection are
            // closed. An empty output becomes a null out argument rather than a cast of DBNull.
            if (IsSqlParameterNull(kGutschriftParameter))
            {
                kGutschrift = default(Nullable<int>);
            }
            else
            {
                kGutschrift = (Nullable<int>)kGutschriftParameter.Value;
            }
            // retValue holds six lists, and any of them is empty when its result set had no rows.
            return retValue;
        }
    }
}
