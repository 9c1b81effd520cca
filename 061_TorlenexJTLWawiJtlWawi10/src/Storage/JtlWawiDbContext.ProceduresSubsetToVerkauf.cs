/*
 * Wraps stored procedures from the subset, Sync, Ticketsystem and Verkauf schemas as typed methods
 * on the context. Each method builds one SqlParameter per procedure argument, replaces null inputs
 * with DBNull, and adds an Output parameter that receives the procedure's RETURN value. It then
 * runs a single EXEC through Database.ExecuteSqlCommand and reads output values only after that
 * call returns. Table inputs go over as Structured parameters tied to a named server table type.
 * These calls bypass the change tracker, so entities already loaded through the sets may no longer
 * match rows a procedure has changed. Under EF6's default behaviour each call runs in its own
 * transaction unless the context already has one open.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : System.Data.Entity.DbContext, IJtlWawiDbContext, System.IDisposable
    {
        /// <summary>
        /// Books one incoming stock entry through the subset procedure, passing subset detail rows
        /// as a table-valued parameter; returns the procedure's return code and hands back the
        /// created entry's key through kWarenlagerEingang.
        /// </summary>
        public int subset_SpWarenlagerEingangSchreiben(System.Nullable<int> kArtikel, System.Nullable<int> kWarenLagerPlatz, System.Nullable<int> kLieferantenBestellungPos, System.Nullable<int> kBenutzer, System.Nullable<decimal> fEkNetto, string cLieferscheinNr, System.Nullable<int> fQuantity, System.Nullable<decimal> fSubsetFactor, string cSubsetNumber, string cChargenNr, System.Nullable<System.DateTime> dMhd, System.Nullable<System.DateTime> dGeliefertAm, string cKommentar, System.Nullable<int> kGutschriftPos, System.Nullable<int> kLhm, System.Nullable<int> kSessionId, System.Nullable<int> kBuchungsart, System.Nullable<int> kBestellPosUmlagerung, System.Nullable<int> kRmRetourePos, System.Nullable<int> nHistorieNichtSchreiben, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsets, out System.Nullable<int> kWarenlagerEingang)
        {
            // Each nullable input follows the same pattern: GetValueOrDefault supplies a typed
            // placeholder, and the null check below replaces it with DBNull so the procedure
            // receives NULL rather than 0.
            System.Data.SqlClient.SqlParameter kArtikelParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kArtikel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            // The null test reads the nullable argument itself, not the parameter's Value. Value
            // already holds 0 from GetValueOrDefault at this point, so testing it would never see
            // null.
            if ((kArtikel == null))
            {
                // Once the placeholder is replaced, SqlClient sends this argument as SQL NULL. For
                // example, kArtikel = null reaches the procedure as NULL, while kArtikel = 0
                // reaches it as the key value 0.
                kArtikelParameter.Value = global::System.DBNull.Value;
            }
            // Precision and Scale are set on every Int parameter but only matter for decimal
            // types; for Int they leave the value as it is.
            System.Data.SqlClient.SqlParameter kWarenLagerPlatzParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kWarenLagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kWarenLagerPlatz.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kWarenLagerPlatz == null))
            {
                kWarenLagerPlatzParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kLieferantenBestellungPosParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kLieferantenBestellungPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kLieferantenBestellungPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            // Each nullable input needs both the initializer and this null test. Without the test,
            // a missing key would be sent as 0 instead of NULL.
            if ((kLieferantenBestellungPos == null))
            {
                kLieferantenBestellungPosParameter.Value = global::System.DBNull.Value;
            }
            // kBenutzer is sent exactly as passed; nothing in this method fills it from the
            // current connection or login.
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kBenutzer == null))
            {
                kBenutzerParameter.Value = global::System.DBNull.Value;
            }
            // Precision 25 and scale 13 fix the decimal shape sent to the server, so any digits
            // beyond 13 decimal places are rounded away before the procedure sees them.
            System.Data.SqlClient.SqlParameter fEkNettoParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fEKNetto",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fEkNetto.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if ((fEkNetto == null))
            {
                fEkNettoParameter.Value = global::System.DBNull.Value;
            }
            // Size caps the NVarChar parameter at 255 characters; a longer string is truncated to
            // this size by the client rather than rejected.
            System.Data.SqlClient.SqlParameter cLieferscheinNrParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cLieferscheinNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferscheinNr,
                Size = 255
            };
            // String inputs are checked through the parameter's Value after assignment, so a null
            // string becomes DBNull while an empty string is passed on as an empty value, not as
            // NULL.
            if ((cLieferscheinNrParameter.Value == null))
            {
                // DBNull replaces the null string reference because an input parameter whose Value
                // is null is treated by SqlClient as not supplied, and the server then rejects the
                // call.
                cLieferscheinNrParameter.Value = global::System.DBNull.Value;
            }
            // Despite its prefix, the quantity is declared as Int here, so only whole quantities
            // can be passed through this parameter.
            System.Data.SqlClient.SqlParameter fQuantityParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fQuantity",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = fQuantity.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((fQuantity == null))
            {
                fQuantityParameter.Value = global::System.DBNull.Value;
            }
            // fSubsetFactor uses the same decimal(25,13) shape as fEkNetto. That leaves 12 digits
            // before the point and 13 after, so 999999999999.5 fits this shape while 1000000000000
            // does not.
            System.Data.SqlClient.SqlParameter fSubsetFactorParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fSubsetFactor",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fSubsetFactor.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if ((fSubsetFactor == null))
            {
                fSubsetFactorParameter.Value = global::System.DBNull.Value;
            }
            // cSubsetNumber is capped at 100 characters, not 255 like the other texts in this
            // call. A 120-character subset number arrives as its first 100 characters.
            System.Data.SqlClient.SqlParameter cSubsetNumberParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cSubsetNumber",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSubsetNumber,
                Size = 100
            };
            if ((cSubsetNumberParameter.Value == null))
            {
                cSubsetNumberParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter cChargenNrParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cChargenNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cChargenNr,
                Size = 255
            };
            if ((cChargenNrParameter.Value == null))
            {
                cChargenNrParameter.Value = global::System.DBNull.Value;
            }
            // DateTime maps to SQL datetime, whose range starts in 1753; a DateTime.MinValue
            // passed in would be out of range, though a null input never reaches that because it
            // is replaced by DBNull.
            System.Data.SqlClient.SqlParameter dMhdParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dMHD",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMhd.GetValueOrDefault()
            };
            if ((dMhd == null))
            {
                dMhdParameter.Value = global::System.DBNull.Value;
            }
            // Both date inputs use SQL datetime, whose time part has a resolution of about three
            // hundredths of a second. Two arguments only a millisecond or two apart can therefore
            // arrive as the same value.
            System.Data.SqlClient.SqlParameter dGeliefertAmParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dGeliefertAm",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dGeliefertAm.GetValueOrDefault()
            };
            if ((dGeliefertAm == null))
            {
                dGeliefertAmParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter cKommentarParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if ((cKommentarParameter.Value == null))
            {
                cKommentarParameter.Value = global::System.DBNull.Value;
            }
            // kGutschriftPos, kLhm, kSessionId, kBuchungsart, kBestellPosUmlagerung and
            // kRmRetourePos follow the same nullable pattern. Any number of them may be null
            // together, and each is checked on its own.
            System.Data.SqlClient.SqlParameter kGutschriftPosParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kGutschriftPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kGutschriftPos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kGutschriftPos == null))
            {
                kGutschriftPosParameter.Value = global::System.DBNull.Value;
            }
            // Binding uses the ParameterName, which must match the spelling @kLHM in the EXEC
            // text. The C# argument name kLhm plays no part in it.
            System.Data.SqlClient.SqlParameter kLHMParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kLHM",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kLhm.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kLhm == null))
            {
                kLHMParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kSessionIdParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kSessionId.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kSessionId == null))
            {
                kSessionIdParameter.Value = global::System.DBNull.Value;
            }
            // kBuchungsart is a plain Int with no range check on the client, so any integer,
            // including a negative one, is sent as given.
            System.Data.SqlClient.SqlParameter kBuchungsartParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kBuchungsart.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kBuchungsart == null))
            {
                kBuchungsartParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBestellPosUmlagerungParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBestellPosUmlagerung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kBestellPosUmlagerung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kBestellPosUmlagerung == null))
            {
                kBestellPosUmlagerungParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kRMRetourePosParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kRMRetourePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kRmRetourePos.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kRmRetourePos == null))
            {
                kRMRetourePosParameter.Value = global::System.DBNull.Value;
            }
            // This flag travels as an Int, not as a Bit. Any integer the caller passes, such as 2
            // or -1, reaches the procedure unchanged, and the procedure decides how to read it.
            System.Data.SqlClient.SqlParameter nHistorieNichtSchreibenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nHistorieNichtSchreiben",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @nHistorieNichtSchreiben.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((nHistorieNichtSchreiben == null))
            {
                nHistorieNichtSchreibenParameter.Value = global::System.DBNull.Value;
            }
            // A table-valued parameter must carry the server type name, and the rows supplied by
            // subsets must match that type's column layout, otherwise the server rejects the call
            // before the procedure runs.
            System.Data.SqlClient.SqlParameter subsetsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Subsets",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = subsets,
                TypeName = "subset.TYPE_spSubsetDetails"
            };
            // A null subsets argument is sent as DBNull; whether the procedure accepts a missing
            // table is decided on the server, not here.
            if ((subsetsParameter.Value == null))
            {
                subsetsParameter.Value = global::System.DBNull.Value;
            }
            // This key has no input value; it is declared Output and is filled only by the
            // procedure.
            System.Data.SqlClient.SqlParameter kWarenlagerEingangParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kWarenlagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            // The EXEC text assigns the procedure's RETURN value to @procResult. Because this
            // parameter is Output, SqlClient copies that value into procResultParameter.Value once
            // the command has completed.
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // The argument order in this EXEC text is positional and must match the stored
            // procedure's parameter order; the array below only binds by name, so reordering the
            // text without the procedure silently shifts values into the wrong slots.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [subset].[spWarenlagerEingangSchreiben] @kArtikel, @kWarenLagerPl" +
                    "atz, @kLieferantenBestellungPos, @kBenutzer, @fEKNetto, @cLieferscheinNr, @fQuan" +
                    "tity, @fSubsetFactor, @cSubsetNumber, @cChargenNr, @dMHD, @dGeliefertAm, @cKomme" +
                    "ntar, @kGutschriftPos, @kLHM, @kSessionId, @kBuchungsart, @kBestellPosUmlagerung" +
                    ", @kRMRetourePos, @nHistorieNichtSchreiben, @Subsets, @kWarenlagerEingang OUTPUT" +
                    "", new object[] {
                        kArtikelParameter,
                        kWarenLagerPlatzParameter,
                        kLieferantenBestellungPosParameter,
                        kBenutzerParameter,
                        fEkNettoParameter,
                        cLieferscheinNrParameter,
                        fQuantityParameter,
                        fSubsetFactorParameter,
                        cSubsetNumberParameter,
                        cChargenNrParameter,
                        dMhdParameter,
                        dGeliefertAmParameter,
                        cKommentarParameter,
                        kGutschriftPosParameter,
                        kLHMParameter,
                        kSessionIdParameter,
                        kBuchungsartParameter,
                        kBestellPosUmlagerungParameter,
                        kRMRetourePosParameter,
                        nHistorieNichtSchreibenParameter,
                        subsetsParameter,
                        kWarenlagerEingangParameter,
                        procResultParameter});
            // The output key is read only after ExecuteSqlCommand has finished, because output
            // parameter values are populated only once the command completes; DBNull here means
            // the procedure did not assign a key, and it becomes a null int? rather than an
            // invalid cast.
            if (IsSqlParameterNull(kWarenlagerEingangParameter))
            {
                kWarenlagerEingang = default(global::System.Nullable<int>);
            }
            else
            {
                // An Int output comes back boxed as an int, so this unboxing cast matches exactly.
                // A key of 4711 written by the procedure is returned through kWarenlagerEingang as
                // 4711, and both branches assign the out argument as C# requires.
                kWarenlagerEingang = ((int)(kWarenlagerEingangParameter.Value));
            }
            // The cast assumes the procedure always sets a return value; a procedure that returns
            // without a value still yields 0 in SQL Server, so this unboxing only throws if the
            // command itself fails before completion, in which case ExecuteSqlCommand has already
            // thrown.
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Splits an existing stock entry through the subset procedure; the entry key is only an
        /// output here, so the caller cannot pass in which entry to split through this method.
        /// </summary>
        public int subset_SpWarenlagerEingangSplit(out System.Nullable<int> kWarenLagerEingang, System.Nullable<int> kDimension, System.Nullable<decimal> fValue, System.Nullable<int> kMassEinheit, System.Nullable<int> kBenutzer, System.Nullable<int> fQuantity, System.Nullable<decimal> fSubsetFactor, string cSubsetNumber, System.Nullable<decimal> fSubsetFactorRest, string cSubsetNumberRest, System.Nullable<int> kWarenLagerPlatz, string cKommentar)
        {
            // Declared Output only, matching the OUTPUT keyword placed first in the EXEC text
            // below.
            System.Data.SqlClient.SqlParameter kWarenLagerEingangParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kWarenLagerEingang",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            // Because kWarenLagerEingang is Output only, SqlClient sends it without a value. The
            // procedure starts with that variable as NULL, and whatever it assigns comes back to
            // the caller.
            System.Data.SqlClient.SqlParameter kDimensionParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kDimension",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kDimension.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kDimension == null))
            {
                kDimensionParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter fValueParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fValue",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fValue.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if ((fValue == null))
            {
                fValueParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kMassEinheitParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kMassEinheit",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kMassEinheit.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kMassEinheit == null))
            {
                kMassEinheitParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kBenutzer == null))
            {
                kBenutzerParameter.Value = global::System.DBNull.Value;
            }
            // As in the write method, fQuantity is an Int here. It travels next to the
            // fSubsetFactor and cSubsetNumber pair and the Rest pair below, each sent separately.
            System.Data.SqlClient.SqlParameter fQuantityParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fQuantity",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = fQuantity.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((fQuantity == null))
            {
                fQuantityParameter.Value = global::System.DBNull.Value;
            }
            // The decimal(25,13) settings match those of the write method, so a factor accepted by
            // one call fits the other's parameter shape as well.
            System.Data.SqlClient.SqlParameter fSubsetFactorParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fSubsetFactor",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fSubsetFactor.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if ((fSubsetFactor == null))
            {
                fSubsetFactorParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter cSubsetNumberParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cSubsetNumber",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSubsetNumber,
                Size = 100
            };
            if ((cSubsetNumberParameter.Value == null))
            {
                cSubsetNumberParameter.Value = global::System.DBNull.Value;
            }
            // The Rest pair mirrors fSubsetFactor and cSubsetNumber with the same decimal and
            // 100-character shapes. Each member is null-checked separately, so null for one and a
            // value for the other sends exactly that mix.
            System.Data.SqlClient.SqlParameter fSubsetFactorRestParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@fSubsetFactorRest",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fSubsetFactorRest.GetValueOrDefault(),
                Precision = 25,
                Scale = 13
            };
            if ((fSubsetFactorRest == null))
            {
                fSubsetFactorRestParameter.Value = global::System.DBNull.Value;
            }
            // cSubsetNumberRest has the same 100-character cap as cSubsetNumber, so both numbers
            // in a split are cut at the same length.
            System.Data.SqlClient.SqlParameter cSubsetNumberRestParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cSubsetNumberRest",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cSubsetNumberRest,
                Size = 100
            };
            if ((cSubsetNumberRestParameter.Value == null))
            {
                cSubsetNumberRestParameter.Value = global::System.DBNull.Value;
            }
            // kWarenLagerPlatz comes after the subset values in this call, while the write method
            // passes it second. Each method follows its own procedure's argument order.
            System.Data.SqlClient.SqlParameter kWarenLagerPlatzParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kWarenLagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kWarenLagerPlatz.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kWarenLagerPlatz == null))
            {
                kWarenLagerPlatzParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter cKommentarParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar,
                Size = 255
            };
            if ((cKommentarParameter.Value == null))
            {
                cKommentarParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // Here the OUTPUT key comes first in the procedure's argument list, unlike the write
            // method above, so both text and parameter list must keep that position.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [subset].[spWarenlagerEingangSplit] @kWarenLagerEingang OUTPU" +
                    "T, @kDimension, @fValue, @kMassEinheit, @kBenutzer, @fQuantity, @fSubsetFactor, " +
                    "@cSubsetNumber, @fSubsetFactorRest, @cSubsetNumberRest, @kWarenLagerPlatz, @cKom" +
                    "mentar", new object[] {
                        kWarenLagerEingangParameter,
                        kDimensionParameter,
                        fValueParameter,
                        kMassEinheitParameter,
                        kBenutzerParameter,
                        fQuantityParameter,
                        fSubsetFactorParameter,
                        cSubsetNumberParameter,
                        fSubsetFactorRestParameter,
                        cSubsetNumberRestParameter,
                        kWarenLagerPlatzParameter,
                        cKommentarParameter,
                        procResultParameter});
            // As above, DBNull from the procedure becomes a null int? rather than a failed cast.
            if (IsSqlParameterNull(kWarenLagerEingangParameter))
            {
                kWarenLagerEingang = default(global::System.Nullable<int>);
            }
            else
            {
                kWarenLagerEingang = ((int)(kWarenLagerEingangParameter.Value));
            }
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Runs the log clean-up procedure with no inputs and returns only its return code.
        /// </summary>
        public int Sync_SpLogbuchBereinigen()
        {
            // Even with no inputs, the return code needs its own Output parameter, because
            // ExecuteSqlCommand returns only the count of affected rows, not the procedure's
            // RETURN value.
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // The trailing space after the procedure name is harmless; the procedure takes no
            // arguments.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Sync].[spLogbuchBereinigen] ", new object[] {
                        procResultParameter});
            // The row count from ExecuteSqlCommand is discarded here and in every other method;
            // only the RETURN value captured in procResultParameter reaches the caller.
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Cleans the sync log; passing null for either value sends NULL and leaves the procedure
        /// to apply its own handling for that case.
        /// </summary>
        public int Sync_SpSyncLogbuchBereinigen(System.Nullable<int> nIntervall, System.Nullable<int> nTyp)
        {
            // The two inputs are independent. For example, nIntervall = 30 with nTyp = null sends
            // 30 and NULL.
            System.Data.SqlClient.SqlParameter nIntervallParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nIntervall",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @nIntervall.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((nIntervall == null))
            {
                nIntervallParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter nTypParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nTyp",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @nTyp.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((nTyp == null))
            {
                nTypParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // Both inputs are Int, so exchanging their positions in this text would swap interval
            // and type without any type error.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Sync].[spSyncLogbuchBereinigen] @nIntervall, @nTyp", new object[] {
                        nIntervallParameter,
                        nTypParameter,
                        procResultParameter});
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Anonymizes tickets listed by primary key up to the cut-off date; the same parameter
        /// layout is shared by the quote and order variants below.
        /// </summary>
        public int Ticketsystem_SpTicketsAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, System.Nullable<System.DateTime> stichtag)
        {
            // The key list must match the server type named in TypeName, one column of primary
            // keys.
            System.Data.SqlClient.SqlParameter recordsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@records",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = records,
                TypeName = "DBTool.TYPE_PrimaryKeyList"
            };
            // SqlClient accepts a Structured value only as a DataTable, a DbDataReader or an
            // IEnumerable<SqlDataRecord>, so the object passed as records must be one of these at
            // run time or the call fails.
            if ((recordsParameter.Value == null))
            {
                recordsParameter.Value = global::System.DBNull.Value;
            }
            // The replacement text is limited to 20 characters by Size, so longer text is cut off
            // on the client side.
            System.Data.SqlClient.SqlParameter textParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@text",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = text,
                Size = 20
            };
            // A replacement text of 25 characters reaches the procedure as its first 20. An empty
            // string is sent as an empty text, and only a null text becomes NULL.
            if ((textParameter.Value == null))
            {
                textParameter.Value = global::System.DBNull.Value;
            }
            // SqlDbType.Date drops the time part, so any time of day on stichtag is ignored and
            // only the calendar date reaches the procedure.
            System.Data.SqlClient.SqlParameter stichtagParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@stichtag",
                SqlDbType = System.Data.SqlDbType.Date,
                Direction = System.Data.ParameterDirection.Input,
                Value = stichtag.GetValueOrDefault()
            };
            // GetValueOrDefault gives DateTime.MinValue as the placeholder. Unlike SQL datetime,
            // the Date type's range starts at that same earliest value, so even an explicit
            // DateTime.MinValue argument is within range here.
            if ((stichtag == null))
            {
                stichtagParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // An empty key table and a NULL table are different inputs for the procedure, and
            // which one it receives depends only on whether records was null.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Ticketsystem].[spTicketsAnonymisieren] @records, @text, @sti" +
                    "chtag", new object[] {
                        recordsParameter,
                        textParameter,
                        stichtagParameter,
                        procResultParameter});
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Same pattern as the ticket method, applied to quotes.
        /// </summary>
        public int Verkauf_SpAngeboteAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, System.Nullable<System.DateTime> stichtag)
        {
            // Only the schema and procedure name in the EXEC text differ from the ticket method.
            // The key-list type, the 20-character text and the Date cut-off are the same, so a
            // change to one of these shapes in the database has to be carried into each of the
            // three methods.
            System.Data.SqlClient.SqlParameter recordsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@records",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = records,
                TypeName = "DBTool.TYPE_PrimaryKeyList"
            };
            if ((recordsParameter.Value == null))
            {
                recordsParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter textParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@text",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = text,
                Size = 20
            };
            if ((textParameter.Value == null))
            {
                textParameter.Value = global::System.DBNull.Value;
            }
            // stichtag is sent as a Date here too, so two cut-offs on the same day with different
            // times of day produce identical calls.
            System.Data.SqlClient.SqlParameter stichtagParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@stichtag",
                SqlDbType = System.Data.SqlDbType.Date,
                Direction = System.Data.ParameterDirection.Input,
                Value = stichtag.GetValueOrDefault()
            };
            if ((stichtag == null))
            {
                stichtagParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // Fresh parameter objects are built on every call, so nothing, including output
            // values, carries over from one call to the next.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spAngeboteAnonymisieren] @records, @text, @stichtag" +
                    "", new object[] {
                        recordsParameter,
                        textParameter,
                        stichtagParameter,
                        procResultParameter});
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Same pattern as the ticket method, applied to sales orders.
        /// </summary>
        public int Verkauf_SpAuftraegeAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, System.Nullable<System.DateTime> stichtag)
        {
            // Same layout as the quote method, with the order procedure in the Verkauf schema as
            // the target.
            System.Data.SqlClient.SqlParameter recordsParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@records",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = records,
                TypeName = "DBTool.TYPE_PrimaryKeyList"
            };
            if ((recordsParameter.Value == null))
            {
                recordsParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter textParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@text",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = text,
                Size = 20
            };
            if ((textParameter.Value == null))
            {
                textParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter stichtagParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@stichtag",
                SqlDbType = System.Data.SqlDbType.Date,
                Direction = System.Data.ParameterDirection.Input,
                Value = stichtag.GetValueOrDefault()
            };
            if ((stichtag == null))
            {
                stichtagParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spAuftraegeAnonymisieren] @records, @text, @stichtag" +
                    "", new object[] {
                        recordsParameter,
                        textParameter,
                        stichtagParameter,
                        procResultParameter});
            // A non-zero return code raises no exception in any of these wrappers; the value is
            // handed back unchanged and only the caller can act on it.
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Merges the orders in auftraege into the target order kAuftragZiel; each flag is sent as
        /// a bit, and a null flag is sent as NULL instead of false, so the procedure's own handling
        /// of NULL applies.
        /// </summary>
        public int Verkauf_SpAuftraegeZusammenfassen(System.Nullable<int> kAuftragZiel, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType auftraege, System.Nullable<bool> doppelteVersandpositionEntfernen, System.Nullable<bool> versandkostenfreigrenzeBeachten, System.Nullable<bool> unterschiedlichePlattformenIgnorieren, System.Nullable<bool> ausgelieferteIgnorieren, System.Nullable<bool> rechnungsadresseAusAeltestem, System.Nullable<bool> lieferadresseAusAeltestem, System.Nullable<bool> rueckhaltegrundAusAeltestem, System.Nullable<bool> hoechsteLieferprioritaet)
        {
            // Sending a null target as NULL rather than 0 lets the procedure tell a missing target
            // apart from a target key of 0.
            System.Data.SqlClient.SqlParameter kAuftragZielParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAuftragZiel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = @kAuftragZiel.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if ((kAuftragZiel == null))
            {
                kAuftragZielParameter.Value = global::System.DBNull.Value;
            }
            // The rows in auftraege must match the columns of
            // Verkauf.TYPE_spAuftraegeZusammenfassen, which is a different server type from the
            // key list used by the anonymization methods.
            System.Data.SqlClient.SqlParameter auftraegeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Auftraege",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = auftraege,
                TypeName = "Verkauf.TYPE_spAuftraegeZusammenfassen"
            };
            if ((auftraegeParameter.Value == null))
            {
                auftraegeParameter.Value = global::System.DBNull.Value;
            }
            // Bit parameters take true as 1 and false as 0; GetValueOrDefault yields false only as
            // a placeholder that the null check replaces.
            System.Data.SqlClient.SqlParameter doppelteVersandpositionEntfernenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@doppelteVersandpositionEntfernen",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = doppelteVersandpositionEntfernen.GetValueOrDefault()
            };
            if ((doppelteVersandpositionEntfernen == null))
            {
                doppelteVersandpositionEntfernenParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter versandkostenfreigrenzeBeachtenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@versandkostenfreigrenzeBeachten",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = versandkostenfreigrenzeBeachten.GetValueOrDefault()
            };
            if ((versandkostenfreigrenzeBeachten == null))
            {
                versandkostenfreigrenzeBeachtenParameter.Value = global::System.DBNull.Value;
            }
            // Each flag is null-checked on its own, so values mix freely. For example, true, null,
            // false for the first three flags sends 1, NULL, 0.
            System.Data.SqlClient.SqlParameter unterschiedlichePlattformenIgnorierenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@unterschiedlichePlattformenIgnorieren",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = unterschiedlichePlattformenIgnorieren.GetValueOrDefault()
            };
            if ((unterschiedlichePlattformenIgnorieren == null))
            {
                unterschiedlichePlattformenIgnorierenParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter ausgelieferteIgnorierenParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ausgelieferteIgnorieren",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = ausgelieferteIgnorieren.GetValueOrDefault()
            };
            if ((ausgelieferteIgnorieren == null))
            {
                ausgelieferteIgnorierenParameter.Value = global::System.DBNull.Value;
            }
            // The three AusAeltestem flags are separate bits. Setting one to true changes nothing
            // about the others, which are sent exactly as passed.
            System.Data.SqlClient.SqlParameter rechnungsadresseAusAeltestemParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@rechnungsadresseAusAeltestem",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = rechnungsadresseAusAeltestem.GetValueOrDefault()
            };
            if ((rechnungsadresseAusAeltestem == null))
            {
                rechnungsadresseAusAeltestemParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter lieferadresseAusAeltestemParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@lieferadresseAusAeltestem",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = lieferadresseAusAeltestem.GetValueOrDefault()
            };
            if ((lieferadresseAusAeltestem == null))
            {
                lieferadresseAusAeltestemParameter.Value = global::System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter rueckhaltegrundAusAeltestemParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@rueckhaltegrundAusAeltestem",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = rueckhaltegrundAusAeltestem.GetValueOrDefault()
            };
            if ((rueckhaltegrundAusAeltestem == null))
            {
                rueckhaltegrundAusAeltestemParameter.Value = global::System.DBNull.Value;
            }
            // hoechsteLieferprioritaet is the tenth and last procedure argument. The procResult
            // entry after it in the array is not a procedure argument but the target of the EXEC
            // assignment.
            System.Data.SqlClient.SqlParameter hoechsteLieferprioritaetParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@hoechsteLieferprioritaet",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = hoechsteLieferprioritaet.GetValueOrDefault()
            };
            if ((hoechsteLieferprioritaet == null))
            {
                hoechsteLieferprioritaetParameter.Value = global::System.DBNull.Value;
            }
            // If the procedure raises a SQL error, ExecuteSqlCommand throws SqlException. The
            // method then leaves before the return code is read, so no code is returned in that
            // case.
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // The positional order of the ten arguments in this text must match the procedure
            // definition exactly, since several adjacent bit flags would otherwise swap meanings
            // without any type error.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spAuftraegeZusammenfassen] @kAuftragZiel, @Auftraege" +
                    ", @doppelteVersandpositionEntfernen, @versandkostenfreigrenzeBeachten, @unterschi" +
                    "edlichePlattformenIgnorieren, @ausgelieferteIgnorieren, @rechnungsadresseAusAelt" +
                    "estem, @lieferadresseAusAeltestem, @rueckhaltegrundAusAeltestem, @hoechsteLieferp" +
                    "rioritaet", new object[] {
                        kAuftragZielParameter,
                        auftraegeParameter,
                        doppelteVersandpositionEntfernenParameter,
                        versandkostenfreigrenzeBeachtenParameter,
                        unterschiedlichePlattformenIgnorierenParameter,
                        ausgelieferteIgnorierenParameter,
                        rechnungsadresseAusAeltestemParameter,
                        lieferadresseAusAeltestemParameter,
                        rueckhaltegrundAusAeltestemParameter,
                        hoechsteLieferprioritaetParameter,
                        procResultParameter});
            // Only the return code is surfaced; the merge procedure has no output parameter here,
            // so the caller learns nothing else from this call.
            return ((int)(procResultParameter.Value));
        }
    }
}
