/*
 * Wraps stored procedures in the Steuern, Streckenlager and subset schemas as typed methods on the
 * Entity Framework context. Each method turns its arguments into SqlParameter objects and sends
 * null inputs as DBNull, so the procedure sees SQL NULL. It adds an int output parameter that is
 * filled through the EXEC @procResult = form, then runs one batch through Database. Methods that
 * only change data use ExecuteSqlCommand and return the procedure's return status. The subset
 * picking method uses SqlQuery instead and materialises its rows before reading that status.
 * Procedure OUTPUT values are copied into out arguments after the call, and a database NULL
 * becomes a C# null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Sends rechnungIds as a single table-valued parameter and returns the procedure's integer
        /// return status. No rows and no other output values come back.
        /// </summary>
        public int Steuern_SpRechnungSteuerschluesselAktualisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungIds)
        {
            // Structured marks a table-valued parameter. TypeName has to name the server's
            // user-defined table type exactly, here dbo.TYPE_Int, because the server uses that
            // name to know the shape of the rows it receives.
            var rechnungIdsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@RechnungIds",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungIds,
                TypeName = "dbo.TYPE_Int"
            };
            // A null rechnungIds is replaced with DBNull rather than left null. SqlClient treats a
            // parameter whose Value is null as not supplied, and @RechnungIds is referenced in the
            // command text.
            if (rechnungIdsParameter.Value == null)
            {
                rechnungIdsParameter.Value = System.DBNull.Value;
            }

            // @procResult has no OUTPUT keyword in the command text because EXEC @procResult =
            // assigns the procedure's return status to it directly. Direction Output is still
            // needed so SqlClient copies that value back into the parameter after the call.
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // EF6 ExecuteSqlCommand wraps the batch in a transaction when none is already open.
            // The affected-row count it returns is ignored here.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Steuern].[spRechnungSteuerschluesselAktualisieren] @RechnungIds", rechnungIdsParameter, procResultParameter);
            // A T-SQL procedure's return status is an integer (0 when it ends without RETURN of a
            // value), so the unboxing cast expects a boxed int. The value can only be read after
            // ExecuteSqlCommand has returned.
            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Runs a procedure that takes no arguments and hands back only its return status.
        /// </summary>
        public int Steuern_SpSteuerdatenCacheAktualisieren()
        {
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // The command text ends right after the procedure name because no arguments follow.
            // Adding one needs both a placeholder in this string and a matching SqlParameter in
            // the call.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Steuern].[spSteuerdatenCacheAktualisieren] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Sends two table-valued parameters and receives two xml OUTPUT values as strings,
        /// together with the return status. After a call that completes, both out strings are
        /// always assigned, either to text or to null.
        /// </summary>
        public int Steuern_SpSteuerermittlung(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType vorgaenge, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType positionen, out string vorgaengeResultXml, out string positionenResultXml)
        {
            // The two structured parameters use different server table types. Each TypeName has to
            // match the type declared for its own procedure parameter; swapping them would send
            // rows of the wrong shape.
            var vorgaengeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Vorgaenge",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = vorgaenge,
                TypeName = "Steuern.TYPE_spSteuerermittlung_Vorgang"
            };
            if (vorgaengeParameter.Value == null)
            {
                vorgaengeParameter.Value = System.DBNull.Value;
            }
            var positionenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Positionen",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = positionen,
                TypeName = "Steuern.TYPE_spSteuerermittlung_Position"
            };
            if (positionenParameter.Value == null)
            {
                positionenParameter.Value = System.DBNull.Value;
            }

            // The xml output parameters are given no Size. Their text is read back as a string
            // once the command has completed.
            var vorgaengeResultXmlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VorgaengeResultXml",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };
            var positionenResultXmlParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@PositionenResultXml",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Output
            };

            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // Arguments in the EXEC text are positional, so @Vorgaenge, @Positionen and the two
            // xml outputs must stay in the procedure's declared order. The order of the
            // SqlParameter objects after the string does not matter, because they bind to
            // placeholders by name. The OUTPUT keyword on the xml placeholders is what makes the
            // server write those values back.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Steuern].[spSteuerermittlung] @Vorgaenge, @Positionen, @VorgaengeResultXml OUTPUT, @PositionenResultXml OUTPUT", vorgaengeParameter, positionenParameter, vorgaengeResultXmlParameter, positionenResultXmlParameter, procResultParameter);
            // Each xml output is checked with IsSqlParameterNull before the string cast. When that
            // check reports null, the out string is set to null and no cast is attempted.
            if (IsSqlParameterNull(vorgaengeResultXmlParameter))
                vorgaengeResultXml = null;
            else
                vorgaengeResultXml = (string)vorgaengeResultXmlParameter.Value;
            if (IsSqlParameterNull(positionenResultXmlParameter))
                positionenResultXml = null;
            else
                positionenResultXml = (string)positionenResultXmlParameter.Value;
            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Passes five scalar arguments, all of them nullable, and returns the return status. Any
        /// argument left null reaches the procedure as SQL NULL.
        /// </summary>
        public int Steuern_SpUstIdKorrigieren(System.Nullable<int> auftragKey, string ustId, string kommentar, System.Nullable<int> benutzerKey, System.Nullable<int> korrekturoptionen)
        {
            // Convert.DBNull is the same object as DBNull.Value, so an int? without a value is
            // sent as SQL NULL. A present value is sent as an Int.
            var auftragKeyParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AuftragKey",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = auftragKey ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (auftragKeyParameter.Value == null)
            {
                auftragKeyParameter.Value = System.DBNull.Value;
            }
            // Size caps how much of the string is sent, because SqlClient truncates longer input
            // values to this length. For example, a 30-character ustId reaches the procedure as
            // its first 25 characters.
            var ustIdParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@UstId",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = ustId,
                Size = 25
            };
            if (ustIdParameter.Value == null)
            {
                ustIdParameter.Value = System.DBNull.Value;
            }
            // kommentar follows the same truncation rule, with a limit of 100 characters.
            var kommentarParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Kommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = kommentar,
                Size = 100
            };
            if (kommentarParameter.Value == null)
            {
                kommentarParameter.Value = System.DBNull.Value;
            }
            var benutzerKeyParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@BenutzerKey",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = benutzerKey ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (benutzerKeyParameter.Value == null)
            {
                benutzerKeyParameter.Value = System.DBNull.Value;
            }
            var korrekturoptionenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Korrekturoptionen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = korrekturoptionen ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (korrekturoptionenParameter.Value == null)
            {
                korrekturoptionenParameter.Value = System.DBNull.Value;
            }

            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // Placeholders appear in the procedure's positional order. Reordering them in this
            // string would hand values to the wrong procedure parameters, even though the
            // SqlParameter names would still match.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Steuern].[spUstIdKorrigieren] @AuftragKey, @UstId, @Kommentar, @BenutzerKey, @Korrekturoptionen", auftragKeyParameter, ustIdParameter, kommentarParameter, benutzerKeyParameter, korrekturoptionenParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Takes two nullable keys and a comment and returns only the procedure's return status.
        /// Unlike the booking method that follows, it reads no output value.
        /// </summary>
        public int Streckenlager_SpUmlagerungAbschliessen(System.Nullable<int> kUmlagerung, System.Nullable<int> kBenutzer, string cKommentar)
        {
            // As with the other int? inputs, an empty nullable is sent as SQL NULL, and a present
            // value is sent as an Int.
            var kUmlagerungParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kUmlagerung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kUmlagerung ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kUmlagerungParameter.Value == null)
            {
                kUmlagerungParameter.Value = System.DBNull.Value;
            }
            var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kBenutzerParameter.Value == null)
            {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            // The comment is cut to at most 255 characters by Size before it is sent.
            var cKommentarParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParameter.Value == null)
            {
                cKommentarParameter.Value = System.DBNull.Value;
            }

            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Streckenlager].[spUmlagerungAbschliessen] @kUmlagerung, @kBenutzer, @cKommentar", kUmlagerungParameter, kBenutzerParameter, cKommentarParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Takes the same three inputs as the method above plus an int OUTPUT value. The caller
        /// receives both nError and the return status, and nError is null when the procedure leaves
        /// that output as NULL.
        /// </summary>
        public int Streckenlager_SpUmlagerungOhneStreckenlagerBuchen(System.Nullable<int> kUmlagerung, System.Nullable<int> kBenutzer, string cKommentar, out System.Nullable<int> nError)
        {
            var kUmlagerungParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kUmlagerung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kUmlagerung ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kUmlagerungParameter.Value == null)
            {
                kUmlagerungParameter.Value = System.DBNull.Value;
            }
            var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kBenutzerParameter.Value == null)
            {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            var cKommentarParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParameter.Value == null)
            {
                cKommentarParameter.Value = System.DBNull.Value;
            }

            // As an output-only parameter, it is created without a Value. It must also appear with
            // the OUTPUT keyword in the command text, or the server will not write back to it.
            var nErrorParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nError",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Streckenlager].[spUmlagerungOhneStreckenlagerBuchen] @kUmlagerung, @kBenutzer, @cKommentar, @nError OUTPUT", kUmlagerungParameter, kBenutzerParameter, cKommentarParameter, nErrorParameter, procResultParameter);
            // nError is assigned only after ExecuteSqlCommand has returned. The parameter is
            // unboxed to int only when IsSqlParameterNull reports that it holds a value.
            if (IsSqlParameterNull(nErrorParameter))
                nError = null;
            else
                nError = (int)nErrorParameter.Value;
            return (int)procResultParameter.Value;
        }
        /// <summary>
        /// Convenience overload that calls the full overload below and throws away the return
        /// status, returning only the materialised rows.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.subset_SpBestellungZuschnittUndPickeReturnModel> subset_SpBestellungZuschnittUndPicke(string cSelectedSubsetNumber, System.Nullable<decimal> fGesQuantity, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsets, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsetsDetails, System.Nullable<int> kWarenLagerPlatz, System.Nullable<int> kArtikel, System.Nullable<int> kBenutzer, System.Nullable<int> kBuchungsart, System.Nullable<int> kLhm, System.Nullable<int> nPickposStatus, string cChargenNr, System.Nullable<System.DateTime> dMhd, System.Nullable<bool> nNeuReservieren, string cWarenlagerPlatz)
        {
            int procResult;
            return subset_SpBestellungZuschnittUndPicke(cSelectedSubsetNumber, fGesQuantity, subsets, subsetsDetails, kWarenLagerPlatz, kArtikel, kBenutzer, kBuchungsart, kLhm, nPickposStatus, cChargenNr, dMhd, nNeuReservieren, cWarenlagerPlatz, out procResult);
        }
        /// <summary>
        /// Sends fourteen arguments, two of them table-valued, and reads the procedure's result set
        /// into subset_SpBestellungZuschnittUndPickeReturnModel objects. The return status comes
        /// back through procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.subset_SpBestellungZuschnittUndPickeReturnModel> subset_SpBestellungZuschnittUndPicke(string cSelectedSubsetNumber, System.Nullable<decimal> fGesQuantity, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsets, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsetsDetails, System.Nullable<int> kWarenLagerPlatz, System.Nullable<int> kArtikel, System.Nullable<int> kBenutzer, System.Nullable<int> kBuchungsart, System.Nullable<int> kLhm, System.Nullable<int> nPickposStatus, string cChargenNr, System.Nullable<System.DateTime> dMhd, System.Nullable<bool> nNeuReservieren, string cWarenlagerPlatz, out int procResult)
        {
            var cSelectedSubsetNumberParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cSelectedSubsetNumber",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSelectedSubsetNumber,
                Size = 100
            };
            if (cSelectedSubsetNumberParameter.Value == null)
            {
                cSelectedSubsetNumberParameter.Value = System.DBNull.Value;
            }
            // Decimal with Precision 25 and Scale 13 allows 12 digits before the point and 13
            // after. For example, 1234.5 fits, but a quantity with 13 integer digits does not fit
            // the declared shape.
            var fGesQuantityParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fGesQuantity",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fGesQuantity ?? System.Convert.DBNull,
                Precision = 25,
                Scale = 13
            };
            if (fGesQuantityParameter.Value == null)
            {
                fGesQuantityParameter.Value = System.DBNull.Value;
            }
            // Two structured parameters follow, each tied to its own table type in the subset
            // schema. Each TypeName must match the server type of the procedure parameter it
            // feeds.
            var subsetsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Subsets",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = subsets,
                TypeName = "subset.TYPE_spBestellungSubsets"
            };
            if (subsetsParameter.Value == null)
            {
                subsetsParameter.Value = System.DBNull.Value;
            }
            var subsetsDetailsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SubsetsDetails",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = subsetsDetails,
                TypeName = "subset.TYPE_spBestellungSubsetDetails"
            };
            if (subsetsDetailsParameter.Value == null)
            {
                subsetsDetailsParameter.Value = System.DBNull.Value;
            }
            var kWarenLagerPlatzParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kWarenLagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerPlatz ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kWarenLagerPlatzParameter.Value == null)
            {
                kWarenLagerPlatzParameter.Value = System.DBNull.Value;
            }
            var kArtikelParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kArtikelParameter.Value == null)
            {
                kArtikelParameter.Value = System.DBNull.Value;
            }
            var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kBenutzerParameter.Value == null)
            {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            var kBuchungsartParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kBuchungsartParameter.Value == null)
            {
                kBuchungsartParameter.Value = System.DBNull.Value;
            }
            var kLhmParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kLhm",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kLhmParameter.Value == null)
            {
                kLhmParameter.Value = System.DBNull.Value;
            }
            var nPickposStatusParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nPickposStatus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nPickposStatus ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (nPickposStatusParameter.Value == null)
            {
                nPickposStatusParameter.Value = System.DBNull.Value;
            }
            var cChargenNrParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cChargenNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cChargenNr,
                Size = 255
            };
            if (cChargenNrParameter.Value == null)
            {
                cChargenNrParameter.Value = System.DBNull.Value;
            }
            // SqlDbType.DateTime maps to the SQL datetime type, whose range and precision are
            // narrower than those of System.DateTime. A value outside that range fails when it is
            // sent.
            var dMhdParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dMhd",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMhd ?? System.Convert.DBNull
            };
            if (dMhdParameter.Value == null)
            {
                dMhdParameter.Value = System.DBNull.Value;
            }
            // bool? is sent as Bit, and an empty nullable becomes SQL NULL, so the procedure can
            // tell NULL apart from false.
            var nNeuReservierenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nNeuReservieren",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNeuReservieren ?? System.Convert.DBNull
            };
            if (nNeuReservierenParameter.Value == null)
            {
                nNeuReservierenParameter.Value = System.DBNull.Value;
            }
            // This string is truncated only beyond 3000 characters, a far higher limit than the
            // other text inputs here.
            var cWarenlagerPlatzParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cWarenlagerPlatz,
                Size = 3000
            };
            if (cWarenlagerPlatzParameter.Value == null)
            {
                cWarenlagerPlatzParameter.Value = System.DBNull.Value;
            }

            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // SqlQuery only builds the query; ToList runs the batch, reads every row and maps
            // columns to properties of the return model by name. The output values of a command
            // that returns rows are filled in only after its reader has been read to the end and
            // closed. That is why the list must be materialised before @procResult is read.
            var result = this.Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.subset_SpBestellungZuschnittUndPickeReturnModel>("EXEC @procResult = [subset].[spBestellungZuschnittUndPicke] @cSelectedSubsetNumber, @fGesQuantity, @Subsets, @SubsetsDetails, @kWarenLagerPlatz, @kArtikel, @kBenutzer, @kBuchungsart, @kLhm, @nPickposStatus, @cChargenNr, @dMhd, @nNeuReservieren, @cWarenlagerPlatz", cSelectedSubsetNumberParameter, fGesQuantityParameter, subsetsParameter, subsetsDetailsParameter, kWarenLagerPlatzParameter, kArtikelParameter, kBenutzerParameter, kBuchungsartParameter, kLhmParameter, nPickposStatusParameter, cChargenNrParameter, dMhdParameter, nNeuReservierenParameter, cWarenlagerPlatzParameter, procResultParameter).ToList();
            // This line relies on ToList having finished. Reading the parameter earlier, or
            // keeping the query lazy, would leave it without its value, and the int cast would
            // throw.
            procResult = (int) procResultParameter.Value;
            return result;
        }
        /// <summary>
        /// Sends an xml string plus nine scalar arguments and returns the procedure's return
        /// status. An int OUTPUT value is passed back through kWarenlagerAusgang, which is null
        /// when the procedure leaves it NULL.
        /// </summary>
        public int subset_SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, System.Nullable<int> kWarenLagerEingang, System.Nullable<int> kLieferscheinPos, System.Nullable<int> fQuantity, string cKommentar, System.Nullable<int> kBenutzer, System.Nullable<int> kBuchungsart, System.Nullable<bool> nHistorieNichtSchreiben, System.Nullable<int> kSessionId, System.Nullable<bool> nKeepFactor, out System.Nullable<int> kWarenlagerAusgang)
        {
            // The string is sent as the server's xml type, so it is parsed on the server side. A
            // null string is sent as SQL NULL.
            var xWarenlagerAusgaengeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@xWarenlagerAusgaenge",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = xWarenlagerAusgaenge
            };
            if (xWarenlagerAusgaengeParameter.Value == null)
            {
                xWarenlagerAusgaengeParameter.Value = System.DBNull.Value;
            }
            var kWarenLagerEingangParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kWarenLagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenLagerEingang ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kWarenLagerEingangParameter.Value == null)
            {
                kWarenLagerEingangParameter.Value = System.DBNull.Value;
            }
            var kLieferscheinPosParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kLieferscheinPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferscheinPos ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kLieferscheinPosParameter.Value == null)
            {
                kLieferscheinPosParameter.Value = System.DBNull.Value;
            }
            // fQuantity is an int? and is sent as Int, so only whole numbers can be passed through
            // this parameter.
            var fQuantityParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fQuantity",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = fQuantity ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (fQuantityParameter.Value == null)
            {
                fQuantityParameter.Value = System.DBNull.Value;
            }
            var cKommentarParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if (cKommentarParameter.Value == null)
            {
                cKommentarParameter.Value = System.DBNull.Value;
            }
            var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kBenutzerParameter.Value == null)
            {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            var kBuchungsartParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kBuchungsartParameter.Value == null)
            {
                kBuchungsartParameter.Value = System.DBNull.Value;
            }
            var nHistorieNichtSchreibenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nHistorieNichtSchreiben",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nHistorieNichtSchreiben ?? System.Convert.DBNull
            };
            if (nHistorieNichtSchreibenParameter.Value == null)
            {
                nHistorieNichtSchreibenParameter.Value = System.DBNull.Value;
            }
            // The C# argument kSessionId is bound to the placeholder @kSessionID. This parameter
            // name and the name in the command text must stay matched as written.
            var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kSessionID",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId ?? System.Convert.DBNull,
                Precision = 10,
                Scale = 0
            };
            if (kSessionIdParameter.Value == null)
            {
                kSessionIdParameter.Value = System.DBNull.Value;
            }
            var nKeepFactorParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nKeepFactor",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = nKeepFactor ?? System.Convert.DBNull
            };
            if (nKeepFactorParameter.Value == null)
            {
                nKeepFactorParameter.Value = System.DBNull.Value;
            }

            // This is an output-only int. The OUTPUT keyword after @kWarenlagerAusgang in the
            // command text is what makes the server return its value.
            var kWarenlagerAusgangParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kWarenlagerAusgang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // The eleven arguments follow the procedure's declared positional order. @procResult
            // receives the return status through the EXEC assignment rather than as an argument.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [subset].[spWarenlagerAusgangSchreiben] @xWarenlagerAusgaenge, @kWarenLagerEingang, @kLieferscheinPos, @fQuantity, @cKommentar, @kBenutzer, @kBuchungsart, @nHistorieNichtSchreiben, @kSessionID, @nKeepFactor, @kWarenlagerAusgang OUTPUT", xWarenlagerAusgaengeParameter, kWarenLagerEingangParameter, kLieferscheinPosParameter, fQuantityParameter, cKommentarParameter, kBenutzerParameter, kBuchungsartParameter, nHistorieNichtSchreibenParameter, kSessionIdParameter, nKeepFactorParameter, kWarenlagerAusgangParameter, procResultParameter);
            // The out value is set from the parameter only after the command has run. A NULL
            // output gives null instead of an attempt to unbox DBNull.
            if (IsSqlParameterNull(kWarenlagerAusgangParameter))
                kWarenlagerAusgang = null;
            else
                kWarenlagerAusgang = (int)kWarenlagerAusgangParameter.Value;
            return (int)procResultParameter.Value;
        }
    }
}
