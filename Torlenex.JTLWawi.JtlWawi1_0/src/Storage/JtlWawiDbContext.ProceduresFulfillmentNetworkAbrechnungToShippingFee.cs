/*
 * Wraps stored procedures of the FulfillmentNetwork schema as typed methods on the Entity
 * Framework context, so callers pass .NET values and get back the procedure's integer RETURN
 * status. Each method turns its arguments into SqlClient parameters, sending a missing nullable or
 * a null reference as DBNull, then runs one EXEC statement through Database.ExecuteSqlCommand and
 * reads the status from an @procResult output parameter. Table-valued inputs go through Structured
 * parameters bound to named server table types. Procedures with OUTPUT parameters hand their
 * values back through out arguments once the command has finished. No method keeps state between
 * calls; the three Abrechnung Lagerplatz wrappers share nothing but the cSessionId string each of
 * them accepts.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System;
using SharedJtlWawiDb1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Runs spAbrechnungLagerplatzErstellen with three optional int keys, a table-valued batch,
        /// a tinyint nPreview flag and a session id, and returns the procedure's RETURN status. The
        /// InitPreview and EndPreview wrappers below also send a cSessionId. Any link the
        /// procedures make between these calls therefore depends on the caller passing the same
        /// string to each of them.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellen(global::System.Nullable<int> kLieferant, global::System.Nullable<int> kWarenlager, global::System.Nullable<int> kBenutzer, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType daten, global::System.Nullable<byte> nPreview, string cSessionId)
        {
            // A missing value is sent as DBNull rather than left null. SqlClient does not transmit
            // a parameter whose Value is null, and the EXEC text below names @kLieferant, so the
            // statement would fail with a parameter-not-supplied error. Both branches differ only
            // in Value; Precision 10 and Scale 0 simply describe an int.
            var kLieferantParameter = kLieferant.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kLieferant",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kLieferant.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kLieferant",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // Same pattern for the warehouse key: a present value goes out as int, a missing one
            // as an explicit SQL NULL, so the procedure receives NULL rather than the default of
            // its own declaration.
            var kWarenlagerParameter = kWarenlager.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kWarenlager",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kWarenlager.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kWarenlager",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // The user key follows the same rule. A null kBenutzer reaches the procedure as NULL,
            // so any check that a user is given has to happen on the server.
            var kBenutzerParameter = kBenutzer.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kBenutzer.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // Structured makes this a table-valued parameter. TypeName must name the server's
            // user-defined table type exactly, schema included, or SQL Server rejects the
            // statement before the procedure runs. The rows daten supplies have to fit that type's
            // columns.
            var datenParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@Daten", SqlDbType = System.Data.SqlDbType.Structured, Direction = System.Data.ParameterDirection.Input, Value = daten, TypeName = "FulfillmentNetwork.TYPE_spAbrechnungLagerplatzErstellen" };
            // A null batch is replaced by DBNull so that @Daten is still sent and the statement,
            // which names it, does not fail for a missing parameter.
            if (datenParameter.Value == null)
            {
                datenParameter.Value = System.DBNull.Value;
            }
    
            // TinyInt holds 0 to 255, the same range as byte, so every nPreview value fits as it
            // is. A null flag becomes SQL NULL.
            var nPreviewParameter = nPreview.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@nPreview",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =nPreview.Value,
                    Precision = 3,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@nPreview",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 3,
                    Scale = 0
                };
    
            // SqlClient cuts a string longer than Size to its first 255 characters before sending.
            // Two session ids that differ only after character 255 therefore arrive as the same
            // value. This wrapper sends the id as NVarChar, while the preview wrappers send it as
            // VarChar.
            var cSessionIdParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@cSessionId", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cSessionId, Size = 255 };
            // A null session id becomes DBNull so the parameter is still transmitted and the EXEC
            // text finds it.
            if (cSessionIdParameter.Value == null)
            {
                cSessionIdParameter.Value = System.DBNull.Value;
            }
    
            // The EXEC @procResult = form binds this parameter to the procedure's RETURN status.
            // SQL Server sets that status to 0 when the procedure ends without an explicit RETURN
            // value, so it holds an int whenever the call itself succeeds.
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // EXEC passes arguments by position, so the order of the @ names in this text must
            // follow the procedure's declared parameter order. The order of the SqlParameter
            // objects after the text does not matter, because SqlClient binds them by name.
            // Swapping @kWarenlager and @kBenutzer in the text would hand the user key to the
            // warehouse parameter without any error. Entity Framework runs the statement in the
            // current transaction, or opens one for it if none is active.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLagerplatzErstellen] @kLieferant, @kWarenlager, @kBenutzer, @Daten, @nPreview, @cSessionId", kLieferantParameter, kWarenlagerParameter, kBenutzerParameter, datenParameter, nPreviewParameter, cSessionIdParameter, procResultParameter);
            // Output values are filled only after the command completes. An error raised inside
            // the procedure surfaces as a SqlException from the call above, so this line is
            // reached only when the procedure finished.
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Sends only the session id to spAbrechnungLagerplatzErstellenEndPreview and returns its
        /// RETURN status. With no other input, the server state this call acts on is chosen by that
        /// string alone.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenEndPreview(string cSessionId)
        {
            // Unlike the creation wrapper, this one sends the id as VarChar. Characters outside
            // the database's code page may be replaced during conversion. A plain ASCII id arrives
            // identically through both wrappers, while one with other characters may not match.
            var cSessionIdParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@cSessionId", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cSessionId, Size = 255 };
            if (cSessionIdParameter.Value == null)
            {
                cSessionIdParameter.Value = System.DBNull.Value;
            }
    
            // Same RETURN-status binding as in the creation wrapper; it holds an int once the
            // procedure has ended normally.
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // Exactly one argument is passed, so the procedure's first declared parameter receives
            // the session id.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLagerplatzErstellenEndPreview] @cSessionId", cSessionIdParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Runs spAbrechnungLagerplatzErstellenInitPreview with a supplier key, a user key and the
        /// session id, and returns the RETURN status. Unlike the creation wrapper, it takes no
        /// warehouse key, no table data and no preview flag.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenInitPreview(global::System.Nullable<int> kLieferant, global::System.Nullable<int> kBenutzer, string cSessionId)
        {
            // A null kLieferant is sent as an explicit SQL NULL, so the procedure sees NULL and
            // not its declared default.
            var kLieferantParameter = kLieferant.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kLieferant",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kLieferant.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kLieferant",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // The user key is handled the same way, with a present value sent as int and a missing
            // one as DBNull.
            var kBenutzerParameter = kBenutzer.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kBenutzer.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // VarChar with Size 255: a longer id is cut to 255 characters, as in the EndPreview
            // wrapper, which keeps both calls consistent for the same input string.
            var cSessionIdParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@cSessionId", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cSessionId, Size = 255 };
            if (cSessionIdParameter.Value == null)
            {
                cSessionIdParameter.Value = System.DBNull.Value;
            }
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // The three names must stay in the procedure's parameter order, because EXEC maps them
            // by position, not by name.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLagerplatzErstellenInitPreview] @kLieferant, @kBenutzer, @cSessionId", kLieferantParameter, kBenutzerParameter, cSessionIdParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Runs spAbrechnungLoeschen for one kAbrechnung key and returns its RETURN status. A null
        /// key is sent as SQL NULL rather than skipped. Whether that deletes nothing or raises an
        /// error is decided by the procedure, and the returned status is all the caller learns.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLoeschen(global::System.Nullable<int> kAbrechnung)
        {
            var kAbrechnungParameter = kAbrechnung.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kAbrechnung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kAbrechnung.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kAbrechnung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // No other output exists here, so the RETURN status is the only result this method can
            // hand back.
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // A single positional argument: the key lands in the procedure's first parameter.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLoeschen] @kAbrechnung", kAbrechnungParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
    
        public int FulfillmentNetwork_SpAbrechnungPositionAnlegen(global::System.Nullable<int> kArtikel, global::System.Nullable<int> kAbrechnung, string cBezeichnung, global::System.Nullable<decimal> fVkNetto, global::System.Nullable<decimal> fVkPreis, global::System.Nullable<decimal> fEkNetto, global::System.Nullable<decimal> fAnzahl, global::System.Nullable<decimal> fRabatt, global::System.Nullable<decimal> fMwSt, string cArtNr, string cEinheit, string cHinweis, global::System.Nullable<byte> nType, global::System.Nullable<int> kObjektPk, global::System.Nullable<int> nObjekt, global::System.Nullable<System.DateTime> dErstellt)
        {
            // An absent kArtikel is sent as SQL NULL, so the procedure can accept a position that
            // has no article key.
            var kArtikelParameter = kArtikel.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kArtikel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kArtikel.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kArtikel",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // kAbrechnung has the same int type as the key
            // FulfillmentNetwork_SpGetAktuelleAbrechnung returns through its out argument, so that
            // value can be passed straight in here.
            var kAbrechnungParameter = kAbrechnung.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kAbrechnung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kAbrechnung.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kAbrechnung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // NVarChar of at most 256 characters. A longer cBezeichnung is cut to its first 256
            // characters by SqlClient before sending.
            var cBezeichnungParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@cBezeichnung", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cBezeichnung, Size = 256 };
            if (cBezeichnungParameter.Value == null)
            {
                cBezeichnungParameter.Value = System.DBNull.Value;
            }
    
            // Decimal(25,13) leaves 12 digits before the point and 13 after it. For example,
            // 123456789012.1234567890123 uses the full width. The same shape applies to every
            // amount parameter of this method.
            var fVkNettoParameter = fVkNetto.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fVkNetto",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =fVkNetto.Value,
                    Precision = 25,
                    Scale = 13
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fVkNetto",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 25,
                    Scale = 13
                };
    
            // The parameter is named @fVKPreis with a capital K, matching the EXEC text below. The
            // C# local uses a lowercase k, which does not matter, because only ParameterName has
            // to agree with the text.
            var fVkPreisParameter = fVkPreis.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fVKPreis",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =fVkPreis.Value,
                    Precision = 25,
                    Scale = 13
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fVKPreis",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 25,
                    Scale = 13
                };
    
            // Also spelled @fEKNetto to match the EXEC text. Renaming it here alone would leave
            // the statement with an undeclared variable.
            var fEkNettoParameter = fEkNetto.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fEKNetto",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =fEkNetto.Value,
                    Precision = 25,
                    Scale = 13
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fEKNetto",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 25,
                    Scale = 13
                };
    
            // The quantity is a decimal too, so fractional amounts such as 2.5 pass unchanged
            // within the 13 fractional digits.
            var fAnzahlParameter = fAnzahl.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fAnzahl",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =fAnzahl.Value,
                    Precision = 25,
                    Scale = 13
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fAnzahl",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 25,
                    Scale = 13
                };
    
            // The discount uses the same decimal(25,13) shape, so any value with up to 12 integer
            // digits fits.
            var fRabattParameter = fRabatt.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fRabatt",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =fRabatt.Value,
                    Precision = 25,
                    Scale = 13
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fRabatt",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 25,
                    Scale = 13
                };
    
            // The tax value is sent with the same precision and scale as the other amounts; a null
            // becomes SQL NULL.
            var fMwStParameter = fMwSt.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fMwSt",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =fMwSt.Value,
                    Precision = 25,
                    Scale = 13
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@fMwSt",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 25,
                    Scale = 13
                };
    
            // cArtNr is limited to 100 characters; a longer value is cut to its first 100 before
            // sending.
            var cArtNrParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@cArtNr", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cArtNr, Size = 100 };
            if (cArtNrParameter.Value == null)
            {
                cArtNrParameter.Value = System.DBNull.Value;
            }
    
            // cEinheit is limited to 255 characters, and a null becomes DBNull so the parameter is
            // still transmitted.
            var cEinheitParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@cEinheit", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cEinheit, Size = 255 };
            if (cEinheitParameter.Value == null)
            {
                cEinheitParameter.Value = System.DBNull.Value;
            }
    
            // 4000 is the largest length nvarchar(n) allows, so cHinweis can use the full non-max
            // width; longer text is cut to 4000 characters.
            var cHinweisParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@cHinweis", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cHinweis, Size = 4000 };
            if (cHinweisParameter.Value == null)
            {
                cHinweisParameter.Value = System.DBNull.Value;
            }
    
            // nType is a byte sent as TinyInt, covering exactly 0 to 255; a null becomes SQL NULL.
            var nTypeParameter = nType.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@nType",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =nType.Value,
                    Precision = 3,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@nType",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 3,
                    Scale = 0
                };
    
            // kObjektPk is an ordinary int key; a null value is sent as SQL NULL.
            var kObjektPkParameter = kObjektPk.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kObjektPk",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kObjektPk.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kObjektPk",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // nObjekt is sent as Int even though its prefix differs from the k keys, so any int
            // value passes.
            var nObjektParameter = nObjekt.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@nObjekt",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =nObjekt.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@nObjekt",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // SqlDbType.DateTime maps to SQL datetime. That type cannot hold DateTime.MinValue and
            // stores time in steps of about 3.33 milliseconds, so dErstellt may be stored rounded.
            // No Precision or Scale is set because datetime has a fixed precision.
            var dErstelltParameter = dErstellt.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@dErstellt",
                    SqlDbType = System.Data.SqlDbType.DateTime,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =dErstellt.Value
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@dErstellt",
                    SqlDbType = System.Data.SqlDbType.DateTime,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value
                };
    
            // Same RETURN-status parameter as elsewhere; it is read once the command has returned.
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // Sixteen inputs are passed by position, from @kArtikel to @dErstellt, and must follow
            // the procedure's signature. Inserting a new argument anywhere but its matching place
            // shifts every later value into the wrong parameter, and compatible types such as the
            // decimals would not report it.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungPositionAnlegen] @kArtikel, @kAbrechnung, @cBezeichnung, @fVkNetto, @fVKPreis, @fEKNetto, @fAnzahl, @fRabatt, @fMwSt, @cArtNr, @cEinheit, @cHinweis, @nType, @kObjektPk, @nObjekt, @dErstellt", kArtikelParameter, kAbrechnungParameter, cBezeichnungParameter, fVkNettoParameter, fVkPreisParameter, fEkNettoParameter, fAnzahlParameter, fRabattParameter, fMwStParameter, cArtNrParameter, cEinheitParameter, cHinweisParameter, nTypeParameter, kObjektPkParameter, nObjektParameter, dErstelltParameter, procResultParameter);
            // The RETURN status is the method's only result; a SqlException from the call above
            // skips this line.
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Runs spAbrechnungPositionLoeschen for one kAbrechnungPos key and returns its RETURN
        /// status.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungPositionLoeschen(global::System.Nullable<int> kAbrechnungPos)
        {
            // A null key is sent as SQL NULL, so what happens in that case is decided by the
            // procedure.
            var kAbrechnungPosParameter = kAbrechnungPos.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kAbrechnungPos",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kAbrechnungPos.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kAbrechnungPos",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // One positional argument, so the key goes to the procedure's first parameter.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungPositionLoeschen] @kAbrechnungPos", kAbrechnungPosParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Runs spBestandsUpdate with a table-valued batch, a user key, a kVorgang key and a
        /// session id, and returns the RETURN status. The batch reaches the server in one round
        /// trip together with the scalar inputs.
        /// </summary>
        public int FulfillmentNetwork_SpBestandsUpdate(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType bestandsUpdateDaten, global::System.Nullable<int> kBenutzer, global::System.Nullable<int> kVorgang, string cSessionId)
        {
            // TypeName must match the server table type FulfillmentNetwork.TYPE_spBestandsUpdate,
            // and the rows in bestandsUpdateDaten must fit its columns, or the statement is
            // rejected before the procedure runs.
            var bestandsUpdateDatenParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@BestandsUpdateDaten", SqlDbType = System.Data.SqlDbType.Structured, Direction = System.Data.ParameterDirection.Input, Value = bestandsUpdateDaten, TypeName = "FulfillmentNetwork.TYPE_spBestandsUpdate" };
            // A null batch becomes DBNull so that @BestandsUpdateDaten is still sent.
            if (bestandsUpdateDatenParameter.Value == null)
            {
                bestandsUpdateDatenParameter.Value = System.DBNull.Value;
            }
    
            // The user key follows the usual pattern: an int when present, SQL NULL when absent.
            var kBenutzerParameter = kBenutzer.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kBenutzer.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // kVorgang is optional in the same way; a null is passed on as SQL NULL.
            var kVorgangParameter = kVorgang.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kVorgang",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kVorgang.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kVorgang",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // Here the session id is VarChar limited to 100 characters, not 255 as in the
            // Lagerplatz wrappers. An id of 150 characters that arrives whole there reaches this
            // procedure cut to its first 100.
            var cSessionIdParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@cSessionId", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = cSessionId, Size = 100 };
            if (cSessionIdParameter.Value == null)
            {
                cSessionIdParameter.Value = System.DBNull.Value;
            }
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // The order of the four names must match the procedure's parameter order, with the
            // table argument first.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spBestandsUpdate] @BestandsUpdateDaten, @kBenutzer, @kVorgang, @cSessionId", bestandsUpdateDatenParameter, kBenutzerParameter, kVorgangParameter, cSessionIdParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Runs spFulfillerLieferscheinLoeschen with a kLieferschein key, a user key, a
        /// kWarenlagerPlatz key and a comment, and returns the RETURN status.
        /// </summary>
        public int FulfillmentNetwork_SpFulfillerLieferscheinLoeschen(global::System.Nullable<int> kLieferschein, global::System.Nullable<int> kBenutzer, global::System.Nullable<int> kWarenlagerPlatz, string cKommentar)
        {
            // A null kLieferschein is sent as SQL NULL rather than omitted, so the statement
            // always has its four arguments.
            var kLieferscheinParameter = kLieferschein.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kLieferschein",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kLieferschein.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kLieferschein",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            var kBenutzerParameter = kBenutzer.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kBenutzer.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // kWarenlagerPlatz is optional; when absent the procedure receives NULL for it.
            var kWarenlagerPlatzParameter = kWarenlagerPlatz.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kWarenlagerPlatz",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kWarenlagerPlatz.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kWarenlagerPlatz",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // The comment is NVarChar of at most 255 characters; longer text is cut, and a null
            // becomes DBNull.
            var cKommentarParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@cKommentar", SqlDbType = System.Data.SqlDbType.NVarChar, Direction = System.Data.ParameterDirection.Input, Value = cKommentar, Size = 255 };
            if (cKommentarParameter.Value == null)
            {
                cKommentarParameter.Value = System.DBNull.Value;
            }
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // Four positional arguments in procedure order: kLieferschein, kBenutzer,
            // kWarenlagerPlatz, cKommentar.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spFulfillerLieferscheinLoeschen] @kLieferschein, @kBenutzer, @kWarenlagerPlatz, @cKommentar", kLieferscheinParameter, kBenutzerParameter, kWarenlagerPlatzParameter, cKommentarParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Runs spFulfillmentLogSchreiben with a table-valued batch of log rows and a kVorgang key,
        /// and returns the RETURN status.
        /// </summary>
        public int FulfillmentNetwork_SpFulfillmentLogSchreiben(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType fulfillemntLogDaten, global::System.Nullable<int> kVorgang)
        {
            // The name @FulfillemntLogDaten is spelled exactly as in the EXEC text below. Because
            // SqlClient binds by name, correcting the spelling in only one place leaves the
            // statement with an undeclared variable.
            var fulfillemntLogDatenParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@FulfillemntLogDaten", SqlDbType = System.Data.SqlDbType.Structured, Direction = System.Data.ParameterDirection.Input, Value = fulfillemntLogDaten, TypeName = "FulfillmentNetwork.TYPE_spFulfillmentLogSchreiben" };
            if (fulfillemntLogDatenParameter.Value == null)
            {
                fulfillemntLogDatenParameter.Value = System.DBNull.Value;
            }
    
            // kVorgang is sent as int or SQL NULL, as in the stock-update wrapper.
            var kVorgangParameter = kVorgang.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kVorgang",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kVorgang.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kVorgang",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // The table argument comes first and kVorgang second, matching the procedure's
            // parameter order.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spFulfillmentLogSchreiben] @FulfillemntLogDaten, @kVorgang", fulfillemntLogDatenParameter, kVorgangParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Returns the RETURN status and fills two out arguments from OUTPUT parameters:
        /// kAbrechnung, an int key, and nNeueAbrechnung, a byte flag. Both out arguments are
        /// assigned before every normal return, so callers can read them even when the procedure
        /// left them unset.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnung(global::System.Nullable<int> kFulfillerEinstellungen, global::System.Nullable<int> kBenutzer, out global::System.Nullable<int> kAbrechnung, out global::System.Nullable<byte> nNeueAbrechnung)
        {
            // A null kFulfillerEinstellungen is sent as SQL NULL, so the procedure decides how a
            // missing key is handled.
            var kFulfillerEinstellungenParameter = kFulfillerEinstellungen.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kFulfillerEinstellungen",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kFulfillerEinstellungen.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kFulfillerEinstellungen",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            var kBenutzerParameter = kBenutzer.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kBenutzer.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kBenutzer",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // An output parameter needs no Value. Direction Output makes SqlClient declare
            // @kAbrechnung as an OUTPUT variable and copy the procedure's value back once the
            // command finishes.
            var kAbrechnungParameter = new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kAbrechnung",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output,
                    Precision = 10,
                    Scale = 0
                };
    
            // A TinyInt output comes back as a byte, which matches the byte? out argument.
            var nNeueAbrechnungParameter = new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@nNeueAbrechnung",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Output,
                    Precision = 3,
                    Scale = 0
                };
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // The OUTPUT keyword after each out name is required. Without it SQL Server passes the
            // variable by value, and the C# parameter gets no value from the procedure.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spGetAktuelleAbrechnung] @kFulfillerEinstellungen, @kBenutzer, @kAbrechnung OUTPUT, @nNeueAbrechnung OUTPUT", kFulfillerEinstellungenParameter, kBenutzerParameter, kAbrechnungParameter, nNeueAbrechnungParameter, procResultParameter);
    
            // Read only after the command has run. When IsSqlParameterNull reports the parameter
            // as null, the out argument becomes null; otherwise the boxed int is unboxed, so a
            // procedure setting @kAbrechnung to 42 yields kAbrechnung equal to 42.
            kAbrechnung = IsSqlParameterNull(kAbrechnungParameter) ? null : (global::System.Nullable<int>) kAbrechnungParameter.Value;
            // The TinyInt value arrives boxed as a byte, which is why the cast targets byte?
            // rather than int?; unboxing to any other type would throw.
            nNeueAbrechnung = IsSqlParameterNull(nNeueAbrechnungParameter) ? null : (global::System.Nullable<byte>) nNeueAbrechnungParameter.Value;
            return (int)procResultParameter.Value;
        }
    
        /// <summary>
        /// Runs spGetAktuelleAbrechnungsnummer with an int and a datetime input. It returns the
        /// RETURN status and fills three out arguments: the number as a string and two datetime
        /// values.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnungsnummer(global::System.Nullable<int> nAbrechnungsZeitraum, global::System.Nullable<System.DateTime> dAbrechnungInitial, out string abrechnungsNr, out global::System.Nullable<System.DateTime> start, out global::System.Nullable<System.DateTime> ende)
        {
            // A null nAbrechnungsZeitraum is sent as SQL NULL rather than omitted.
            var nAbrechnungsZeitraumParameter = nAbrechnungsZeitraum.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@nAbrechnungsZeitraum",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =nAbrechnungsZeitraum.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@nAbrechnungsZeitraum",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // Sent as SQL datetime with its fixed precision. A value below datetime's lower bound,
            // such as DateTime.MinValue, cannot be sent, and sub-millisecond parts are rounded.
            var dAbrechnungInitialParameter = dAbrechnungInitial.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@dAbrechnungInitial",
                    SqlDbType = System.Data.SqlDbType.DateTime,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =dAbrechnungInitial.Value
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@dAbrechnungInitial",
                    SqlDbType = System.Data.SqlDbType.DateTime,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value
                };
    
            // A variable-length output needs a Size, and SqlClient throws before sending if it is
            // missing. SqlClient declares the variable as nvarchar(256), so a longer value
            // assigned by the procedure comes back cut to 256 characters.
            var abrechnungsNrParameter = new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@AbrechnungsNr",
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                    Direction = System.Data.ParameterDirection.Output,
                    Size = 256
                };
    
            // A datetime output needs no Size. Its value is copied back after the command ends.
            var startParameter = new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@Start",
                    SqlDbType = System.Data.SqlDbType.DateTime,
                    Direction = System.Data.ParameterDirection.Output
                };
    
            // Same shape as @Start; both dates are read independently after the call.
            var endeParameter = new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@Ende",
                    SqlDbType = System.Data.SqlDbType.DateTime,
                    Direction = System.Data.ParameterDirection.Output
                };
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // Two inputs and three OUTPUT arguments in the procedure's parameter order. Leaving
            // out any OUTPUT keyword would leave the matching out argument without a value from
            // the procedure.
            var result = Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spGetAktuelleAbrechnungsnummer] @nAbrechnungsZeitraum, @dAbrechnungInitial, @AbrechnungsNr OUTPUT, @Start OUTPUT, @Ende OUTPUT", nAbrechnungsZeitraumParameter, dAbrechnungInitialParameter, abrechnungsNrParameter, startParameter, endeParameter, procResultParameter);
    
            // A null result stays null; otherwise the string is returned as sent back, at most 256
            // characters.
            abrechnungsNr = IsSqlParameterNull(abrechnungsNrParameter) ? null : (string) abrechnungsNrParameter.Value;
            // The boxed DateTime is unboxed into DateTime? unless IsSqlParameterNull reports the
            // parameter as null.
            start = IsSqlParameterNull(startParameter) ? null : (global::System.Nullable<System.DateTime>) startParameter.Value;
            // Handled exactly like start, so one date can be null while the other has a value.
            ende = IsSqlParameterNull(endeParameter) ? null : (global::System.Nullable<System.DateTime>) endeParameter.Value;
            return (int)procResultParameter.Value;
        }
    
        public int FulfillmentNetwork_SpGetShippingFee(global::System.Nullable<int> kFulfillmentauftrag, out global::System.Nullable<decimal> result)
        {
            // A null key is sent as SQL NULL; the procedure then decides what, if anything, it
            // writes to @result.
            var kFulfillmentauftragParameter = kFulfillmentauftrag.HasValue ?
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kFulfillmentauftrag",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value =kFulfillmentauftrag.Value,
                    Precision = 10,
                    Scale = 0
                } :
                new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@kFulfillmentauftrag",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = System.DBNull.Value,
                    Precision = 10,
                    Scale = 0
                };
    
            // Declared as decimal(28,14): up to 14 digits before the point and 14 after. This is
            // wider than the decimal(25,13) inputs of the position wrapper, so any amount those
            // inputs can carry fits here.
            var resultParameter = new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "@result",
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Direction = System.Data.ParameterDirection.Output,
                    Precision = 28,
                    Scale = 14
                };
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
    
            // Two positional arguments: the key first, then @result marked OUTPUT so that the
            // procedure's value is copied back into resultParameter.
            Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spGetShippingFee] @kFulfillmentauftrag, @result OUTPUT", kFulfillmentauftragParameter, resultParameter, procResultParameter);
    
            // When IsSqlParameterNull reports the output as null, result becomes null; otherwise
            // the boxed decimal is unboxed into decimal?.
            result = IsSqlParameterNull(resultParameter) ? null : (global::System.Nullable<decimal>) resultParameter.Value;
            // The RETURN status is returned separately from result, so a caller can get a status
            // of 0 and still a null result.
            return (int)procResultParameter.Value;
        }
    
    }
}
