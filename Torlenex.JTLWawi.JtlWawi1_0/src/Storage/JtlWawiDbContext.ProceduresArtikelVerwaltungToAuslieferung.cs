/*
 * Exposes SQL Server stored procedures from the ArtikelVerwaltung and Auslieferung schemas as
 * typed C# methods on the partial JtlWawiDbContext. Each method turns its arguments into
 * SqlParameter objects, swapping any null argument for DBNull. It runs one EXEC statement through
 * the context's Database and returns the procedure's integer return status, captured in an
 * @procResult output parameter. Some methods also send XML or table-valued input, read back an XML
 * @xResult output, or map result rows onto a model list. The methods share no state beyond the
 * context's Database, so they can be called in any order.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System;
    using System.Data.SqlClient;
    using System.Data.Entity;
    using System.Collections.Generic;
    using System.Linq;

    using System.Data.SqlTypes;
    
    using SharedJtlWawiDb1_0.Ef;
    public partial class JtlWawiDbContext {

        /// <summary>
        /// Runs [ArtikelVerwaltung].[spDeleteArtikelFromKategorie] with a table of keys and one
        /// category id, and returns the procedure's return status. Rows affected are not reported.
        /// </summary>
        public int ArtikelVerwaltung_SpDeleteArtikelFromKategorie(global::SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikelKeys, System.Nullable<int> targetKategorie) {
            // A Structured parameter carries a table-valued argument; TypeName must match a
            // user-defined table type on the server (here dbo.TYPE_spDeleteArtikelFromKategorie).
            // The artikelKeys object is handed to SqlClient as is, so it must be something
            // SqlClient accepts as table data.
            SqlParameter artikelKeysParameter = new SqlParameter {ParameterName = "@artikelKeys", SqlDbType = System.Data.SqlDbType.Structured, Direction = System.Data.ParameterDirection.Input, Value = artikelKeys, TypeName = "dbo.TYPE_spDeleteArtikelFromKategorie"};
            // ADO.NET does not send a parameter whose Value is a CLR null, so the procedure would
            // report a missing argument; DBNull.Value sends an explicit SQL NULL instead.
            if (artikelKeysParameter.Value == null) {
                 artikelKeysParameter.Value = System.DBNull.Value;
            }
            // GetValueOrDefault yields 0 for a null argument, and the check below then replaces
            // that 0 with DBNull. A caller passing null therefore sends NULL, not 0. Precision 10
            // matches the ten digits of the largest 32-bit int, 2,147,483,647.
            SqlParameter targetKategorieParameter = new SqlParameter {ParameterName = "@targetKategorie", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = targetKategorie.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (targetKategorie == null) {
                 targetKategorieParameter.Value = System.DBNull.Value;
            }
                
            // Receives the return status of the procedure; the "EXEC @procResult = ..." form in
            // the SQL text writes that status into this output parameter.
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            // Arguments after the procedure name are positional, so the order of the @names in
            // this string must follow the procedure's declared parameter order. The SqlParameter
            // objects themselves are bound by name, so their order in the argument list does not
            // matter. The row count returned by ExecuteSqlCommand is discarded.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [ArtikelVerwaltung].[spDeleteArtikelFromKategorie] @artikelKeys, @targetKategorie", 
                                            artikelKeysParameter, targetKategorieParameter, procResult);
            // Output parameter values are filled in once ExecuteSqlCommand returns; the unboxing
            // cast expects an int to have arrived there.
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [ArtikelVerwaltung].[spRemoveArtikelFromShop] with a table of keys and returns its
        /// status code.
        /// </summary>
        public int ArtikelVerwaltung_SpRemoveArtikelFromShop(global::SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikelKeys) {
            // This table type lives in the ArtikelVerwaltung schema, unlike the dbo type in the
            // method above. Passing a table shaped for the other type is rejected by the server
            // when it does not match this type's columns.
            SqlParameter artikelKeysParameter = new SqlParameter {ParameterName = "@artikelKeys", SqlDbType = System.Data.SqlDbType.Structured, Direction = System.Data.ParameterDirection.Input, Value = artikelKeys, TypeName = "ArtikelVerwaltung.TYPE_spArtikelRemoveFromShop"};
            if (artikelKeysParameter.Value == null) {
                 artikelKeysParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            // The procedure takes only the table argument; the return status is the method's only
            // result.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [ArtikelVerwaltung].[spRemoveArtikelFromShop] @artikelKeys", 
                                            artikelKeysParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spLieferantenbestellung_ZusatzpositionenErstellen] for one id and
        /// returns its status code. A null id reaches the procedure as SQL NULL, and the procedure
        /// decides how to handle it.
        /// </summary>
        public int Auslieferung_SpLieferantenbestellungZusatzpositionenErstellen(System.Nullable<int> kLieferantenbestellung) {
            SqlParameter kLieferantenbestellungParameter = new SqlParameter {ParameterName = "@kLieferantenbestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kLieferantenbestellung.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kLieferantenbestellung == null) {
                 kLieferantenbestellungParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            // The C# method name drops the underscore that the procedure name has between
            // Lieferantenbestellung and ZusatzpositionenErstellen, so search by the procedure name
            // when tracing calls.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spLieferantenbestellung_ZusatzpositionenErstellen] @kLieferantenbestellung", 
                                            kLieferantenbestellungParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spPicklisteBearbeiten] with a pick-list id, a user id and a session
        /// id, and returns the status code. Each of the three nullable ints is mapped on its own,
        /// so any mix of null and non-null arguments is possible.
        /// </summary>
        public int Auslieferung_SpPicklisteBearbeiten(System.Nullable<int> kPickliste, System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            SqlParameter kPicklisteParameter = new SqlParameter {ParameterName = "@kPickliste", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kPickliste.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kPickliste == null) {
                 kPicklisteParameter.Value = System.DBNull.Value;
            }
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            // The three positional arguments must stay in this order. Swapping @kBenutzer and
            // @kSessionId in the string would pass the values to the wrong procedure parameters
            // without any error, because both are ints.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklisteBearbeiten] @kPickliste, @kBenutzer, @kSessionId", 
                                            kPicklisteParameter, kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spPicklistenAuftraegeEntfernen] with an XML document of orders plus
        /// user and session ids, and returns the status code.
        /// </summary>
        public int Auslieferung_SpPicklistenAuftraegeEntfernen(string auftraege, System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            // The XML is passed as a string with SqlDbType.Xml, so the server parses it. Malformed
            // markup fails on execution, not here. A null string becomes SQL NULL through the
            // check below.
            SqlParameter auftraegeParameter = new SqlParameter {ParameterName = "@Auftraege", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Input, Value = auftraege};
            if (auftraegeParameter.Value == null) {
                 auftraegeParameter.Value = System.DBNull.Value;
            }
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            // Here the parameter is named @Auftraege with a capital letter; the name in the SQL
            // text must match the ParameterName spelling used above.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenAuftraegeEntfernen] @Auftraege, @kBenutzer, @kSessionId", 
                                            auftraegeParameter, kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }

        /// <summary>
        /// Runs [Auslieferung].[spPicklistenAusliefern] with two XML inputs, an options integer,
        /// and user and session ids. It returns the status code, and returns the procedure's XML
        /// output through xResult, which is null when the server leaves that output NULL.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefern(string xHinweise, string pakete, System.Nullable<int> nOptions, System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId, out String xResult) {
            // Both @xHinweise and @Pakete are XML strings; each is mapped to DBNull independently,
            // so either one can be omitted.
            SqlParameter xHinweiseParameter = new SqlParameter {ParameterName = "@xHinweise", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Input, Value = xHinweise};
            if (xHinweiseParameter.Value == null) {
                 xHinweiseParameter.Value = System.DBNull.Value;
            }
            SqlParameter paketeParameter = new SqlParameter {ParameterName = "@Pakete", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Input, Value = pakete};
            if (paketeParameter.Value == null) {
                 paketeParameter.Value = System.DBNull.Value;
            }
            // nOptions is sent as a plain int, and this method does not interpret its bits or
            // values. A null sends NULL, not 0, because of the check that follows.
            SqlParameter nOptionsParameter = new SqlParameter {ParameterName = "@nOptions", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nOptions.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (nOptions == null) {
                 nOptionsParameter.Value = System.DBNull.Value;
            }
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
            // No Value is set, so this parameter only receives data; it carries the XML that the
            // procedure assigns to its @xResult output.
            SqlParameter xResultParameter = new SqlParameter {ParameterName = "@xResult", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Output};
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            // The OUTPUT keyword after @xResult is required in T-SQL. Without it the procedure's
            // assignment would not be copied back, and xResultParameter would keep its empty value
            // even after a successful call.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenAusliefern] @xHinweise, @Pakete, @nOptions, @kBenutzer, @kSessionId, @xResult OUTPUT", 
                                            xHinweiseParameter, paketeParameter, nOptionsParameter, kBenutzerParameter, kSessionIdParameter, xResultParameter, procResult);
            // The helper is consulted before casting because an output the procedure left unset
            // comes back as DBNull, which cannot be cast to string. The out argument is then null,
            // not an empty string.
            if (IsSqlParameterNull(xResultParameter)) {
                 xResult = null;
            }
            else {
                 // On this branch the XML arrives as its string form and is returned unchanged to
                 // the caller.
                 xResult = (string)xResultParameter.Value;
            }
            // The return status is read after xResult, and both values were filled by the single
            // ExecuteSqlCommand call above.
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spPicklistenAusliefern_Dropshipping] with only user and session ids
        /// and returns its status code. No other input or output is exchanged, so any effect of the
        /// call stays on the server side.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernDropshipping(System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_Dropshipping] @kBenutzer, @kSessionId", 
                                            kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spPicklistenAusliefern_Fulfillment] with user and session ids and
        /// returns its status code. The body has the same shape as the Dropshipping call; only the
        /// procedure name in the SQL text differs.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernFulfillment(System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_Fulfillment] @kBenutzer, @kSessionId", 
                                            kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spPicklistenAusliefern_LokaleLager] with a flag-like int plus user
        /// and session ids, and returns its status code.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernLokaleLager(System.Nullable<int> nLieferscheinProLager, System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            // nLieferscheinProLager is passed as an int, not a bit, so values other than 0 and 1
            // reach the procedure unchanged. Null becomes SQL NULL.
            SqlParameter nLieferscheinProLagerParameter = new SqlParameter {ParameterName = "@nLieferscheinProLager", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nLieferscheinProLager.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (nLieferscheinProLager == null) {
                 nLieferscheinProLagerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_LokaleLager] @nLieferscheinProLager, @kBenutzer, @kSessionId", 
                                            nLieferscheinProLagerParameter, kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spPicklistenAusliefern_PaketeErzeugen] with an XML package list, an
        /// int switch, and user and session ids, and returns its status code. Unlike
        /// spPicklistenAusliefern, this procedure returns no XML result.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernPaketeErzeugen(string pakete, System.Nullable<int> nVersandSetzen, System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            SqlParameter paketeParameter = new SqlParameter {ParameterName = "@Pakete", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Input, Value = pakete};
            if (paketeParameter.Value == null) {
                 paketeParameter.Value = System.DBNull.Value;
            }
            SqlParameter nVersandSetzenParameter = new SqlParameter {ParameterName = "@nVersandSetzen", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nVersandSetzen.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (nVersandSetzen == null) {
                 nVersandSetzenParameter.Value = System.DBNull.Value;
            }
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            // Four positional arguments; @Pakete must stay first to match the procedure's
            // signature.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_PaketeErzeugen] @Pakete, @nVersandSetzen, @kBenutzer, @kSessionId", 
                                            paketeParameter, nVersandSetzenParameter, kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }

        /// <summary>
        /// Convenience overload for callers that only need the rows: it delegates to the overload
        /// below and discards the return status.
        /// </summary>
        public List<Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel> Auslieferung_SpPicklistenAusliefernUmlagerungen(System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            
            // Only receives the out value, which is never read afterwards.
            int _ignored;
            
            return this.Auslieferung_SpPicklistenAusliefernUmlagerungen(kBenutzer, kSessionId, out _ignored);
        }
        /// <summary>
        /// Runs [Auslieferung].[spPicklistenAusliefern_Umlagerungen] through SqlQuery, maps every
        /// returned row onto the return model, and also reports the return status through
        /// procResult.
        /// </summary>
        public List<Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel> Auslieferung_SpPicklistenAusliefernUmlagerungen(System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId, out int procResult) {
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
            // Plays the same role as the procResult parameters in the other methods. The name
            // procResult is already taken by the out argument, hence the Parameter suffix.
            SqlParameter procResultParameter = new SqlParameter {ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
                                       
            // SqlQuery returns a lazy query, and ToList executes it and reads every row. With no
            // rows the list is empty, not null. Columns are mapped to model properties by name, so
            // a renamed result column leaves the matching property at its default.
            List<Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel> sqlQueryResult = this.Database
            .SqlQuery<Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel>("EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_Umlagerungen] @kBenutzer, @kSessionId", 
                                            kBenutzerParameter, kSessionIdParameter, procResultParameter)
.ToList();
            // This must come after ToList: SQL Server sends the return status after the result
            // rows, and SqlClient only fills output parameters once the reader has been read to
            // the end and closed. Reading it before enumeration would find no value yet.
            procResult = (int)procResultParameter.Value;
            return sqlQueryResult;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spPicklistenAusliefern_WMSBoxenFreigeben] with user and session ids
        /// and returns its status code. The C# name writes Wms in mixed case where the procedure
        /// uses WMS.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernWmsBoxenFreigeben(System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_WMSBoxenFreigeben] @kBenutzer, @kSessionId", 
                                            kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spPicklistenStuecklistenFix] with user and session ids and returns
        /// its status code.
        /// </summary>
        public int Auslieferung_SpPicklistenStuecklistenFix(System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenStuecklistenFix] @kBenutzer, @kSessionId", 
                                            kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }

        /// <summary>
        /// Runs [Auslieferung].[spPicklistenUebernehmen] with an XML order list, user id, a
        /// nullable bool, and session id. It returns the status code, and returns the XML output
        /// through xResult, which is null when the server leaves the output NULL.
        /// </summary>
        public int Auslieferung_SpPicklistenUebernehmen(string bestellungen, System.Nullable<int> kBenutzer, System.Nullable<bool> nTeillieferung, System.Nullable<int> kSessionId, out String xResult) {
            SqlParameter bestellungenParameter = new SqlParameter {ParameterName = "@Bestellungen", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Input, Value = bestellungen};
            if (bestellungenParameter.Value == null) {
                 bestellungenParameter.Value = System.DBNull.Value;
            }
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            // Sent as a bit: true becomes 1 and false becomes 0. A null bool first becomes false
            // through GetValueOrDefault, then is replaced by DBNull below. The procedure can
            // therefore tell "not given" apart from false.
            SqlParameter nTeillieferungParameter = new SqlParameter {ParameterName = "@nTeillieferung", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = nTeillieferung.GetValueOrDefault()};
            if (nTeillieferung == null) {
                 nTeillieferungParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
            // Output-only XML parameter; its value is read only after execution, by the same null
            // check used in spPicklistenAusliefern.
            SqlParameter xResultParameter = new SqlParameter {ParameterName = "@xResult", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Output};
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            // @nTeillieferung sits between @kBenutzer and @kSessionId in this procedure's
            // positional order, which differs from the C# parameter grouping of the other calls.
            // Keep this string as it is when adding arguments.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenUebernehmen] @Bestellungen, @kBenutzer, @nTeillieferung, @kSessionId, @xResult OUTPUT", 
                                            bestellungenParameter, kBenutzerParameter, nTeillieferungParameter, kSessionIdParameter, xResultParameter, procResult);
            if (IsSqlParameterNull(xResultParameter)) {
                 xResult = null;
            }
            else {
                 xResult = (string)xResultParameter.Value;
            }
            return (int)procResult.Value;
        }
    
        /// <summary>
        /// Runs [Auslieferung].[spPicklistenVerwerfen] with user and session ids and returns its
        /// status code.
        /// </summary>
        public int Auslieferung_SpPicklistenVerwerfen(System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spPicklistenVerwerfen] @kBenutzer, @kSessionId", 
                                            kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }

        /// <summary>
        /// Runs [Auslieferung].[spReserviereBestellposition] with a 64-bit position id, a decimal
        /// quantity, an options int, two XML documents, and user and session ids, and returns its
        /// status code.
        /// </summary>
        public int Auslieferung_SpReserviereBestellposition(System.Nullable<long> kBestellPos, System.Nullable<decimal> fAnzahl, System.Nullable<int> nOptions, string laeger, string warenlagereingaenge, System.Nullable<int> kBenutzer, System.Nullable<int> kSessionId) {
            // BigInt with precision 19 covers the nineteen digits of the largest 64-bit value,
            // 9,223,372,036,854,775,807. A null id sends NULL, not 0.
            SqlParameter kBestellPosParameter = new SqlParameter {ParameterName = "@kBestellPos", SqlDbType = System.Data.SqlDbType.BigInt, Direction = System.Data.ParameterDirection.Input, Value = kBestellPos.GetValueOrDefault(), Precision = (byte)19, Scale = (byte)0};
            if (kBestellPos == null) {
                 kBestellPosParameter.Value = System.DBNull.Value;
            }
            // Declared as decimal(25,13): 25 digits in total, 13 after the point and 12 before.
            // For example, 2.5 travels as 2.5000000000000. A null quantity becomes NULL, so it is
            // not treated as a request for zero.
            SqlParameter fAnzahlParameter = new SqlParameter {ParameterName = "@fAnzahl", SqlDbType = System.Data.SqlDbType.Decimal, Direction = System.Data.ParameterDirection.Input, Value = fAnzahl.GetValueOrDefault(), Precision = (byte)25, Scale = (byte)13};
            if (fAnzahl == null) {
                 fAnzahlParameter.Value = System.DBNull.Value;
            }
            SqlParameter nOptionsParameter = new SqlParameter {ParameterName = "@nOptions", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = nOptions.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (nOptions == null) {
                 nOptionsParameter.Value = System.DBNull.Value;
            }
            // @Laeger and @Warenlagereingaenge are separate XML inputs; each is null-checked
            // independently and sent as NULL when the string is null.
            SqlParameter laegerParameter = new SqlParameter {ParameterName = "@Laeger", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Input, Value = laeger};
            if (laegerParameter.Value == null) {
                 laegerParameter.Value = System.DBNull.Value;
            }
            SqlParameter warenlagereingaengeParameter = new SqlParameter {ParameterName = "@Warenlagereingaenge", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Input, Value = warenlagereingaenge};
            if (warenlagereingaengeParameter.Value == null) {
                 warenlagereingaengeParameter.Value = System.DBNull.Value;
            }
            SqlParameter kBenutzerParameter = new SqlParameter {ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kBenutzer.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kBenutzer == null) {
                 kBenutzerParameter.Value = System.DBNull.Value;
            }
            SqlParameter kSessionIdParameter = new SqlParameter {ParameterName = "@kSessionId", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = kSessionId.GetValueOrDefault(), Precision = (byte)10, Scale = (byte)0};
            if (kSessionId == null) {
                 kSessionIdParameter.Value = System.DBNull.Value;
            }
                
            SqlParameter procResult = new SqlParameter {
                                           ParameterName = "@procResult", 
                                           SqlDbType = System.Data.SqlDbType.Int, 
                                           Direction = System.Data.ParameterDirection.Output
                                       };
            // Seven positional arguments, and their order here must match the procedure's
            // declaration. A decimal or XML value in the wrong position fails with a conversion
            // error, while swapped ints would silently pass the wrong values.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spReserviereBestellposition] @kBestellPos, @fAnzahl, @nOptions, @Laeger, @Warenlagereingaenge, @kBenutzer, @kSessionId", 
                                            kBestellPosParameter, fAnzahlParameter, nOptionsParameter, laegerParameter, warenlagereingaengeParameter, kBenutzerParameter, kSessionIdParameter, procResult);
            return (int)procResult.Value;
        }
    }
}
