/*
 * Exposes SQL Server stored procedures in the Maintenance, Pos, pps, Rechnung, RM and SCX schemas
 * as typed methods on the EF6 context. Each method turns its arguments into SqlClient parameters
 * and sends DBNull.Value for any null argument. It then runs an EXEC through Database, with an
 * output parameter that captures the procedure's integer return status, and hands that status
 * back. Table arguments are sent as structured parameters bound to a named server table type.
 * Rechnung_SpCanCreateRechnung also reads result rows, and RM_SpGutschriftErstellen builds its own
 * command so it can read four result sets and an output key.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Passes kArtikel and cArtNr positionally and returns the procedure's return status.
        /// Either argument may be null. In that case the procedure still receives the parameter,
        /// with the value SQL NULL.
        /// </summary>
        public int Maintenance_SpStuecklistenAktualisieren(Nullable<int> kArtikel, string cArtNr)
        {
            // A SqlParameter whose Value is a C# null is not sent as a value at all, so an absent
            // key must become DBNull.Value to reach the procedure as NULL. For example, kArtikel =
            // 5 sends 5, and kArtikel = null sends NULL. Every scalar argument in this file
            // follows this pattern.
            var kArtikelParameter = kArtikel.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kArtikel", kArtikel) :
                new System.Data.SqlClient.SqlParameter("@kArtikel", System.DBNull.Value);
    
            // Strings use a reference null check, so an empty string is not null and is sent as an
            // empty value rather than as NULL.
            var cArtNrParameter = cArtNr != null ?
                new System.Data.SqlClient.SqlParameter("@cArtNr", cArtNr) :
                new System.Data.SqlClient.SqlParameter("@cArtNr", System.DBNull.Value);
    
            // Receives the procedure's RETURN value through the EXEC @procResult = assignment. SQL
            // Server sets a return status on every completed call, which is 0 when the procedure
            // does not return a value explicitly, so the cast below has an int to read.
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // The parameter list after the procedure name is positional, so its order must match
            // the procedure's declared parameter order. The names in the text must match the
            // SqlParameter names built above, or SqlClient cannot bind them.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spStuecklistenAktualisieren] @kArtikel, @cArtNr", kArtikelParameter, cArtNrParameter, procResultParameter);

            // The output value is written back into the parameter object when execution completes,
            // so it can only be read after ExecuteSqlCommand has returned.
            return (int) procResultParameter.Value;
        }
    
        /// <summary>
        /// Takes four nullable inputs, each mapped to NULL when absent. auchNichtWmsLagerAusbuchen
        /// is an int rather than a bool, so it is sent as an integer value, not as a bit.
        /// </summary>
        public int Maintenance_SpWmsBestandAusbuchen(Nullable<int> kWarenlagerPlatz, Nullable<int> kArtikel, string kommentar, Nullable<int> auchNichtWmsLagerAusbuchen)
        {
            var kWarenlagerPlatzParameter = kWarenlagerPlatz.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kWarenlagerPlatz", kWarenlagerPlatz) :
                new System.Data.SqlClient.SqlParameter("@kWarenlagerPlatz", System.DBNull.Value);
    
            var kArtikelParameter = kArtikel.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kArtikel", kArtikel) :
                new System.Data.SqlClient.SqlParameter("@kArtikel", System.DBNull.Value);
    
            var kommentarParameter = kommentar != null ?
                new System.Data.SqlClient.SqlParameter("@Kommentar", kommentar) :
                new System.Data.SqlClient.SqlParameter("@Kommentar", System.DBNull.Value);
    
            var auchNichtWmsLagerAusbuchenParameter = auchNichtWmsLagerAusbuchen.HasValue ?
                new System.Data.SqlClient.SqlParameter("@AuchNichtWMSLagerAusbuchen", auchNichtWmsLagerAusbuchen) :
                new System.Data.SqlClient.SqlParameter("@AuchNichtWMSLagerAusbuchen", System.DBNull.Value);
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Positions are storage place key, article key, comment and flag. Swapping two names
            // in this text while the procedure stays the same would bind values to the wrong
            // procedure parameters without any error on the C# side.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [Maintenance].[spWMSBestandAusbuchen] @kWarenlagerPlatz, @kArtikel, @Kommentar, @AuchNichtWMSLagerAusbuchen", kWarenlagerPlatzParameter, kArtikelParameter, kommentarParameter, auchNichtWmsLagerAusbuchenParameter, procResultParameter);

            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Single-argument wrapper. A null kShop is sent as NULL, and how that is handled is up to
        /// the procedure.
        /// </summary>
        public int Pos_SpUpdateEntityTrackingArtikelSonderpreise(Nullable<int> kShop)
        {
            var kShopParameter = kShop.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kShop", kShop) :
                new System.Data.SqlClient.SqlParameter("@kShop", System.DBNull.Value);
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [Pos].[spUpdateEntityTrackingArtikelSonderpreise] @kShop", kShopParameter, procResultParameter);

            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Sends a bill-of-materials table plus two optional flags. The bool? values become SQL bit
        /// values, and null becomes NULL.
        /// </summary>
        public int pps_SpCalculateAvailableProductionStock(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType @billOfMaterials, Nullable<bool> nUpdateSupplierStock, Nullable<bool> debug)
        {
            // The cast to object lets ?? choose between the table argument and DBNull.Value.
            // Structured with a TypeName makes SqlClient send a table-valued parameter, and that
            // name must match a user-defined table type on the server, or the server rejects the
            // call.
            var billOfMaterialsParameter = new System.Data.SqlClient.SqlParameter("@BillOfMaterials", (object)@billOfMaterials ?? System.DBNull.Value)
            {
                SqlDbType = System.Data.SqlDbType.Structured,
                TypeName = "pps.TYPE_spCalculateAvailableProductionStock",
            };
    
            var nUpdateSupplierStockParameter = nUpdateSupplierStock.HasValue ?
                new System.Data.SqlClient.SqlParameter("@nUpdateSupplierStock", nUpdateSupplierStock) :
                new System.Data.SqlClient.SqlParameter("@nUpdateSupplierStock", System.DBNull.Value);
    
            var debugParameter = debug.HasValue ?
                new System.Data.SqlClient.SqlParameter("@Debug", debug) :
                new System.Data.SqlClient.SqlParameter("@Debug", System.DBNull.Value);
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // The table goes first, followed by the two flags, in the procedure's positional
            // order.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [pps].[spCalculateAvailableProductionStock] @BillOfMaterials, @nUpdateSupplierStock, @Debug", billOfMaterialsParameter, nUpdateSupplierStockParameter, debugParameter, procResultParameter);

            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Uses the same table-valued pattern as the other pps wrappers, with the disposition table
        /// as the only input. A null table reaches the procedure as NULL.
        /// </summary>
        public int pps_SpRecalculateDispositionQuantities(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType @disposition)
        {
            var dispositionParameter = new System.Data.SqlClient.SqlParameter("@disposition", (object)@disposition ?? System.DBNull.Value)
            {
                SqlDbType = System.Data.SqlDbType.Structured,
                TypeName = "pps.TYPE_spRecalculateDispositionQuantities",
            };
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // The table parameter is the only positional argument, so the return status is the
            // only result that comes back.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [pps].[spRecalculateDispositionQuantities] @disposition", dispositionParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }
        
        public int pps_SpUpdateScrapRatio(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType @artikel)
        {
            // TypeName is schema-qualified so that the server resolves the table type inside the
            // pps schema.
            var artikelParameter = new System.Data.SqlClient.SqlParameter("@Artikel", (object)@artikel ?? System.DBNull.Value)
            {
                SqlDbType = System.Data.SqlDbType.Structured,
                TypeName = "pps.TYPE_spUpdateScrapRatio",
            };
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [pps].[spUpdateScrapRatio] @Artikel", artikelParameter, procResultParameter);
            
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Convenience overload that passes a throwaway variable to the out overload, so the caller
        /// gets only the rows and never sees the return status.
        /// </summary>
        public System.Collections.Generic.List<Rechnung_SpCanCreateRechnungReturnModel> Rechnung_SpCanCreateRechnung(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kAuftragPositionen, Nullable<bool> nNurGelieferteMenge)
        {
            int _;
            return Rechnung_SpCanCreateRechnung(kAuftragPositionen, nNurGelieferteMenge, out _);
        }
        
        /// <summary>
        /// Sends order-position keys as a table and returns the rows the procedure selects. The
        /// rows are mapped by column name onto Rechnung_SpCanCreateRechnungReturnModel, and the
        /// return status comes back through procResult.
        /// </summary>
        public System.Collections.Generic.List<Rechnung_SpCanCreateRechnungReturnModel> Rechnung_SpCanCreateRechnung(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kAuftragPositionen, Nullable<bool> nNurGelieferteMenge, out int procResult)
        {
            var kAuftragPositionenParameter = new System.Data.SqlClient.SqlParameter("@kAuftragPositionen", (object)kAuftragPositionen ?? System.DBNull.Value)
            {
                SqlDbType = System.Data.SqlDbType.Structured,
                TypeName = "Rechnung.TYPE_spCanCREATERechnung",
            };
    
            var nNurGelieferteMengeParameter = nNurGelieferteMenge.HasValue ?
                new System.Data.SqlClient.SqlParameter("@nNurGelieferteMenge", nNurGelieferteMenge) :
                new System.Data.SqlClient.SqlParameter("@nNurGelieferteMenge", System.DBNull.Value);
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // SqlQuery is lazy, so ToList is what runs the command and reads every row. This order
            // matters because SqlClient fills output and return values only after all rows are
            // consumed and the reader is closed. Reading procResult before ToList would find no
            // value.
            var result = this.Database.SqlQuery<Rechnung_SpCanCreateRechnungReturnModel>("EXEC @procResult = [Rechnung].[spCanCreateRechnung] @kAuftragPositionen, @nNurGelieferteMenge", kAuftragPositionenParameter, nNurGelieferteMengeParameter, procResultParameter).ToList();

            // Assigned only after the rows above have been fully read, which is when the return
            // status becomes available.
            procResult = (int) procResultParameter.Value;
            
            return result;
        }
        
        /// <summary>
        /// Wraps a single nullable key. A null kExternerBeleg is sent as NULL.
        /// </summary>
        public int Rechnung_SpExternerBelegEckdatenBerechnen(Nullable<int> kExternerBeleg)
        {
            var kExternerBelegParameter = kExternerBeleg.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kExternerBeleg", kExternerBeleg) :
                new System.Data.SqlClient.SqlParameter("@kExternerBeleg", System.DBNull.Value);
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [Rechnung].[spExternerBelegEckdatenBerechnen] @kExternerBeleg", kExternerBelegParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Sends a table of invoice rows and returns only the procedure's return status.
        /// </summary>
        public int Rechnung_SpRechnungEckdatenBerechnen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType @rechnungen)
        {
            var rechnungenParameter = new System.Data.SqlClient.SqlParameter("@Rechnungen", (object)@rechnungen ?? System.DBNull.Value)
            {
                SqlDbType = System.Data.SqlDbType.Structured,
                TypeName = "Rechnung.TYPE_spRechnungEckdatenBerechnen",
            };
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [Rechnung].[spRechnungEckdatenBerechnen] @Rechnungen", rechnungenParameter, procResultParameter);
            
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Sends the invoices in the table argument together with reason, comment, user, date and a
        /// flag. Besides the return status, the procedure returns an XML document through xResult.
        /// </summary>
        public int Rechnung_SpRechnungenStornieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungen, Nullable<int> kRechnungStornogrund, string cKommentar, Nullable<int> kBenutzer, Nullable<System.DateTime> dStorniert, Nullable<bool> zahlungenZusammenfassen, out string xResult)
        {
            var rechnungenParameter = new System.Data.SqlClient.SqlParameter("@Rechnungen", (object)rechnungen ?? System.DBNull.Value)
            {
                SqlDbType = System.Data.SqlDbType.Structured,
                TypeName = "Rechnung.TYPE_spRechnungenStornieren",
            };
    
            var kRechnungStornogrundParameter = kRechnungStornogrund.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kRechnungStornogrund", kRechnungStornogrund) :
                new System.Data.SqlClient.SqlParameter("@kRechnungStornogrund", System.DBNull.Value);
    
            var cKommentarParameter = cKommentar != null ?
                new System.Data.SqlClient.SqlParameter("@cKommentar", cKommentar) :
                new System.Data.SqlClient.SqlParameter("@cKommentar", System.DBNull.Value);
    
            var kBenutzerParameter = kBenutzer.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kBenutzer", kBenutzer) :
                new System.Data.SqlClient.SqlParameter("@kBenutzer", System.DBNull.Value);
    
            // dStorniert is sent as a DateTime value when present. If it is null, the procedure
            // receives NULL.
            var dStorniertParameter = dStorniert.HasValue ?
                new System.Data.SqlClient.SqlParameter("@dStorniert", dStorniert) :
                new System.Data.SqlClient.SqlParameter("@dStorniert", System.DBNull.Value);
    
            var zahlungenZusammenfassenParameter = zahlungenZusammenfassen.HasValue ?
                new System.Data.SqlClient.SqlParameter("@ZahlungenZusammenfassen", zahlungenZusammenfassen) :
                new System.Data.SqlClient.SqlParameter("@ZahlungenZusammenfassen", System.DBNull.Value);
    
            // This Xml output parameter only gets a value back because the SQL text below marks
            // @xResult with OUTPUT.
            var xResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "xResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Xml,
            };
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Without the OUTPUT keyword after @xResult, SQL Server would treat it as an input and
            // xResultParameter would receive nothing. procResult needs no keyword because it is
            // the target of the EXEC return assignment.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [Rechnung].[spRechnungenStornieren] @Rechnungen, @kRechnungStornogrund, @cKommentar, @kBenutzer, @dStorniert, @ZahlungenZusammenfassen, @xResult OUTPUT", rechnungenParameter, kRechnungStornogrundParameter, cKommentarParameter, kBenutzerParameter, dStorniertParameter, zahlungenZusammenfassenParameter, xResultParameter, procResultParameter);
    
            // IsSqlParameterNull decides whether the XML result counts as absent, and in that case
            // xResult is C# null. Otherwise the value is cast to string, and callers parse the XML
            // text themselves.
            xResult = IsSqlParameterNull(xResultParameter) ? null : (string)xResultParameter.Value;
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// onlyValidate is passed through as a nullable flag. The C# side gets only the return
        /// status back, whichever path the procedure takes.
        /// </summary>
        public int Rechnung_SpRechnungLoeschen(Nullable<int> rechnungKey, Nullable<int> benutzerKey, string logMessage, Nullable<bool> onlyValidate)
        {
            var rechnungKeyParameter = rechnungKey.HasValue ?
                new System.Data.SqlClient.SqlParameter("@RechnungKey", rechnungKey) :
                new System.Data.SqlClient.SqlParameter("@RechnungKey", System.DBNull.Value);
    
            var benutzerKeyParameter = benutzerKey.HasValue ?
                new System.Data.SqlClient.SqlParameter("@BenutzerKey", benutzerKey) :
                new System.Data.SqlClient.SqlParameter("@BenutzerKey", System.DBNull.Value);
    
            var logMessageParameter = logMessage != null ?
                new System.Data.SqlClient.SqlParameter("@LogMessage", logMessage) :
                new System.Data.SqlClient.SqlParameter("@LogMessage", System.DBNull.Value);
    
            var onlyValidateParameter = onlyValidate.HasValue ?
                new System.Data.SqlClient.SqlParameter("@OnlyValidate", onlyValidate) :
                new System.Data.SqlClient.SqlParameter("@OnlyValidate", System.DBNull.Value);
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [Rechnung].[spRechnungLoeschen] @RechnungKey, @BenutzerKey, @LogMessage, @OnlyValidate", rechnungKeyParameter, benutzerKeyParameter, logMessageParameter, onlyValidateParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Unlike the other wrappers, this returns a model holding four result sets, and it does
        /// not capture the procedure's return status. The created key comes back through
        /// kGutschrift, which is null when IsSqlParameterNull reports no value.
        /// </summary>
        public RM_SpGutschriftErstellenReturnModel RM_SpGutschriftErstellen(Nullable<int> kBestellung, Nullable<int> kRechnung, Nullable<int> kBenutzer, Nullable<int> kFirma, string cStatusText, out Nullable<int> kGutschrift)
        {
            var kBestellungParameter = kBestellung.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kBestellung", kBestellung) :
                new System.Data.SqlClient.SqlParameter("@kBestellung", System.DBNull.Value);
    
            var kRechnungParameter = kRechnung.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kRechnung", kRechnung) :
                new System.Data.SqlClient.SqlParameter("@kRechnung", System.DBNull.Value);
    
            var kBenutzerParameter = kBenutzer.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kBenutzer", kBenutzer) :
                new System.Data.SqlClient.SqlParameter("@kBenutzer", System.DBNull.Value);
    
            var kFirmaParameter = kFirma.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kFirma", kFirma) :
                new System.Data.SqlClient.SqlParameter("@kFirma", System.DBNull.Value);
    
            var cStatusTextParameter = cStatusText != null ?
                new System.Data.SqlClient.SqlParameter("@cStatusText", cStatusText) :
                new System.Data.SqlClient.SqlParameter("@cStatusText", System.DBNull.Value);
    
            var kGutschriftParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "kGutschrift",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // must be done with regular sql command because the procedure returns several result sets.

            var entryReturnModel = new RM_SpGutschriftErstellenReturnModel();
            // Creating a command on the context's own connection bypasses EF's query methods, so
            // one reader can walk all result sets. The parameters built above are attached
            // directly to this command.
            using (var command = this.Database.Connection.CreateCommand())
            {
                // With CommandType.StoredProcedure, SqlClient binds parameters by name. The Add
                // order below therefore does not need to follow the procedure's declaration,
                // unlike the positional EXEC texts elsewhere in this file.
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "[RM].[spGutschriftErstellen]";
                command.Parameters.Add(kBestellungParameter);
                command.Parameters.Add(kRechnungParameter);
                command.Parameters.Add(kBenutzerParameter);
                command.Parameters.Add(kFirmaParameter);
                command.Parameters.Add(cStatusTextParameter);
                command.Parameters.Add(kGutschriftParameter);

                // Records whether this method opened the connection. This means a connection that
                // was already open before the call is left open afterwards.
                var connectionWasClosed = false;
                try
                {
                    // Any state other than Open leads to an Open call here.
                    if (this.Database.Connection.State != System.Data.ConnectionState.Open)
                    {
                        this.Database.Connection.Open();
                        connectionWasClosed = true;
                    }
                    using (var reader = command.ExecuteReader())
                    {
                        // The ObjectContext behind this DbContext provides Translate, which maps
                        // reader columns onto each result set type by column name.
                        var adapter = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
                        entryReturnModel.ResultSet1 = adapter.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel1>(reader).ToList();
                        // NextResult moves the reader to the next result set. The four sets must
                        // be read in the order the procedure produces them, and each ToList drains
                        // the current set before the reader moves on.
                        reader.NextResult();
                        entryReturnModel.ResultSet2 = adapter.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel2>(reader).ToList();
                        reader.NextResult();
                        entryReturnModel.ResultSet3 = adapter.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel3>(reader).ToList();
                        reader.NextResult();
                        // The fourth set is the last one read. Any further result sets from the
                        // procedure are left unread when the reader is disposed.
                        entryReturnModel.ResultSet4 = adapter.Translate<RM_SpGutschriftErstellenReturnModel.ResultSetModel4>(reader).ToList();
                    }
                }
                finally
                {
                    // Runs even when execution or mapping throws, so the connection is returned to
                    // the closed state it had before the call.
                    if (connectionWasClosed) this.Database.Connection.Close();
                }
            }

            // Read after the reader's using block has ended, because SqlClient makes output values
            // available only once the reader is closed.
            kGutschrift = IsSqlParameterNull(kGutschriftParameter) ? null : (int?)kGutschriftParameter.Value;
            return entryReturnModel;
        }

        /// <summary>
        /// Passes five nullable inputs positionally. fAnzahl is a decimal?, and when present it is
        /// sent as a decimal value, so its precision and scale come from the boxed value.
        /// </summary>
        public int RM_SpRetourePositionZusammenfassen(Nullable<int> kBenutzer, Nullable<int> kWarenlager, Nullable<int> kRmRetourePositionZiel, Nullable<int> kRmRetourePositionQuelle, Nullable<decimal> fAnzahl)
        {
            var kBenutzerParameter = kBenutzer.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kBenutzer", kBenutzer) :
                new System.Data.SqlClient.SqlParameter("@kBenutzer", System.DBNull.Value);
    
            var kWarenlagerParameter = kWarenlager.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kWarenlager", kWarenlager) :
                new System.Data.SqlClient.SqlParameter("@kWarenlager", System.DBNull.Value);
    
            var kRmRetourePositionZielParameter = kRmRetourePositionZiel.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kRmRetourePositionZiel", kRmRetourePositionZiel) :
                new System.Data.SqlClient.SqlParameter("@kRmRetourePositionZiel", System.DBNull.Value);
    
            var kRmRetourePositionQuelleParameter = kRmRetourePositionQuelle.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kRmRetourePositionQuelle", kRmRetourePositionQuelle) :
                new System.Data.SqlClient.SqlParameter("@kRmRetourePositionQuelle", System.DBNull.Value);
    
            var fAnzahlParameter = fAnzahl.HasValue ?
                new System.Data.SqlClient.SqlParameter("@fAnzahl", fAnzahl) :
                new System.Data.SqlClient.SqlParameter("@fAnzahl", System.DBNull.Value);
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Target position comes before source position in the argument order. Swapping the two
            // in this text would change which position the procedure treats as the target.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [RM].[spRetourePositionZusammenfassen] @kBenutzer, @kWarenlager, @kRmRetourePositionZiel, @kRmRetourePositionQuelle, @fAnzahl", kBenutzerParameter, kWarenlagerParameter, kRmRetourePositionZielParameter, kRmRetourePositionQuelleParameter, fAnzahlParameter, procResultParameter);
    
            return (int) procResultParameter.Value;
        }

        /// <summary>
        /// Passes three nullable inputs positionally and, like the other scalar wrappers, returns
        /// the procedure's return status.
        /// </summary>
        public int SCX_SpLoescheKaputteExterneRechnung(Nullable<int> kRechnung, Nullable<int> kBenutzer, string logMessage)
        {
            var kRechnungParameter = kRechnung.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kRechnung", kRechnung) :
                new System.Data.SqlClient.SqlParameter("@kRechnung", System.DBNull.Value);
    
            var kBenutzerParameter = kBenutzer.HasValue ?
                new System.Data.SqlClient.SqlParameter("@kBenutzer", kBenutzer) :
                new System.Data.SqlClient.SqlParameter("@kBenutzer", System.DBNull.Value);
    
            var logMessageParameter = logMessage != null ?
                new System.Data.SqlClient.SqlParameter("@LogMessage", logMessage) :
                new System.Data.SqlClient.SqlParameter("@LogMessage", System.DBNull.Value);
    
            var procResultParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "procResult",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // The parameter order here is invoice key, user key, then log message, matching the
            // procedure's positional signature.
            var result = this.Database.ExecuteSqlCommand("EXEC @procResult = [SCX].[spLoescheKaputteExterneRechnung] @kRechnung, @kBenutzer, @LogMessage", kRechnungParameter, kBenutzerParameter, logMessageParameter, procResultParameter);

            return (int)procResultParameter.Value;
        }
    }
}
