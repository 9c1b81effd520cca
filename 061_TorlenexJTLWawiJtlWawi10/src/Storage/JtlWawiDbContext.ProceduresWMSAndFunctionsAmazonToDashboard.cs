/*
 * Exposes warehouse, Amazon, order, procurement and dashboard database routines as typed methods
 * on the Entity Framework context. Three methods run stored procedures through raw SQL. Each
 * builds SqlClient parameters, turning null arguments into DBNull, runs an EXEC statement, and
 * then reads the return status and any OUTPUT value back from the parameter objects. The remaining
 * methods map table-valued functions through DbFunction attributes and return composable
 * IQueryable results built from Entity SQL, so nothing runs until the caller enumerates them.
 * Those functions receive GetValueOrDefault values, so a null argument reaches the database as 0,
 * false or DateTime.MinValue rather than NULL.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
	using System;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using System.Linq;
	using CodeFirstStoreFunctions;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	
	public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
	{
        /// <summary>
        /// Runs the spWMSVerpackeEazyshipping procedure and returns its result rows as a
        /// materialized list. nRet receives the procedure's OUTPUT value and procResult receives
        /// its return status. Any argument may be null and is then sent as SQL NULL, unlike the
        /// table-valued function methods further down, which substitute defaults.
        /// </summary>
        public System.Collections.Generic.List<WMS_SpWmsVerpackeEazyshippingReturnModel> WMS_SpWmsVerpackeEazyshipping(Nullable<int> kPickliste, Nullable<int> kBenutzer, Nullable<int> kBestellung, Nullable<System.DateTime> dTimestamp, Nullable<int> kWarenlager, string cLieferscheinNr, Nullable<int> nVerpackModus, string cKommentar, Nullable<int> teilmengenWePlatz, out Nullable<int> nRet, out int procResult) {
            // Int parameters declare precision 10 and scale 0, matching the ten digits of a SQL
            // int, so a key such as 2147483647 passes unchanged. The same shape repeats for every
            // int key below.
            var kPicklisteParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kPickliste ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kBenutzerParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBenutzer ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kBestellungParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBestellung ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The DateTime parameter carries no precision or scale; a null timestamp is sent as
            // NULL.
            var dTimestampParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "dTimestamp",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)dTimestamp ?? System.DBNull.Value
            };
            var kWarenlagerParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kWarenlager ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Declared as nvarchar with Size 255. cKommentar below sets no size, so SqlClient
            // takes its length from the value passed.
            var cLieferscheinNrParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "cLieferscheinNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cLieferscheinNr ?? System.DBNull.Value,
                Size = 255
            };
            var nVerpackModusParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "nVerpackModus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)nVerpackModus ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var cKommentarParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cKommentar ?? System.DBNull.Value
            };
            // The SQL name keeps the casing used in the EXEC text, TeilmengenWEPlatz, which
            // differs from the C# argument teilmengenWePlatz. It is this SQL name, not the C# one,
            // that has to match the placeholder in the command.
            var TeilmengenWEPlatzParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "TeilmengenWEPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)teilmengenWePlatz ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Output-only: it receives what the procedure writes to its OUTPUT parameter. It has
            // no Value until execution has finished and the rows have been read.
            var nRetParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            // Bound to the return status through "EXEC @procResult =" rather than to a procedure
            // parameter. For that reason it does not appear in the argument list after the
            // procedure name.
            var procResultParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // Arguments reach the procedure by position in the EXEC text, so their order there has
            // to follow the procedure's declared parameters. The order of the SqlParameter objects
            // after the string does not matter, because they are matched by name. ToList reads
            // every row before returning. SQL Server delivers OUTPUT and return values only once
            // the result set is closed, which is what makes the reads on the next lines
            // meaningful.
            var retVal =
				Database.SqlQuery<WMS_SpWmsVerpackeEazyshippingReturnModel>("EXEC @procResult = [WMS].[spWMSVerpackeEazyshipping] @kPickliste, @kBenutzer, @kBestellung, @dTimestamp, @kWarenlager, @cLieferscheinNr, @nVerpackModus, @cKommentar, @TeilmengenWEPlatz, @nRet OUTPUT", 
				kPicklisteParameter, kBenutzerParameter, kBestellungParameter, dTimestampParameter, kWarenlagerParameter, cLieferscheinNrParameter, nVerpackModusParameter, cKommentarParameter, TeilmengenWEPlatzParameter, nRetParameter, procResultParameter).ToList();
            // A DBNull output, detected with IsSqlParameterNull, becomes a null nRet; any other
            // value is unboxed as int.
            nRet = IsSqlParameterNull(nRetParameter) ? (Nullable<int>) null : (int)nRetParameter.Value;
            // The return status is cast directly, without the null check used for nRet.
            procResult = (int)procResultParameter.Value;
            return retVal;
        }
		
        /// <summary>
        /// Overload for callers who do not need the return status. It forwards every argument to
        /// the full overload and discards procResult.
        /// </summary>
        public System.Collections.Generic.List<WMS_SpWmsVerpackeEazyshippingSerialnumberReturnModel> WMS_SpWmsVerpackeEazyshippingSerialnumber(Nullable<int> kPickliste, Nullable<int> kBenutzer, Nullable<int> kBestellung, Nullable<System.DateTime> dTimestamp, Nullable<int> kWarenlager, string cLieferscheinNr, Nullable<int> nVerpackModus, string cKommentar, Nullable<int> teilmengenWePlatz, out Nullable<int> nRet) {
            int procResult;
            return WMS_SpWmsVerpackeEazyshippingSerialnumber(kPickliste, kBenutzer, kBestellung, dTimestamp, kWarenlager, cLieferscheinNr, nVerpackModus, cKommentar, teilmengenWePlatz, out nRet, out procResult);
        }
		
        /// <summary>
        /// Same parameters and output handling as WMS_SpWmsVerpackeEazyshipping. It runs the
        /// spWMSVerpackeEazyshipping_Serialnumber procedure instead and maps rows to its own return
        /// model.
        /// </summary>
        public System.Collections.Generic.List<WMS_SpWmsVerpackeEazyshippingSerialnumberReturnModel> WMS_SpWmsVerpackeEazyshippingSerialnumber(Nullable<int> kPickliste, Nullable<int> kBenutzer, Nullable<int> kBestellung, Nullable<System.DateTime> dTimestamp, Nullable<int> kWarenlager, string cLieferscheinNr, Nullable<int> nVerpackModus, string cKommentar, Nullable<int> teilmengenWePlatz, out Nullable<int> nRet, out int procResult) {
            var kPicklisteParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kPickliste ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kBenutzerParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBenutzer ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kBestellungParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBestellung ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var dTimestampParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "dTimestamp",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)dTimestamp ?? System.DBNull.Value
            };
            var kWarenlagerParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kWarenlager ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var cLieferscheinNrParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "cLieferscheinNr",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cLieferscheinNr ?? System.DBNull.Value,
                Size = 255
            };
            var nVerpackModusParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "nVerpackModus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)nVerpackModus ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var cKommentarParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "cKommentar",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cKommentar ?? System.DBNull.Value
            };
            var TeilmengenWEPlatzParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "TeilmengenWEPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)teilmengenWePlatz ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var nRetParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
            var procResultParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // Same EXEC shape as the method above, with only the procedure name and row type
            // changed. If either procedure's parameter list changes, its own EXEC text and
            // parameter set have to change with it.
            var retVal =
				Database.SqlQuery<WMS_SpWmsVerpackeEazyshippingSerialnumberReturnModel>("EXEC @procResult = [WMS].[spWMSVerpackeEazyshipping_Serialnumber] @kPickliste, @kBenutzer, @kBestellung, @dTimestamp, @kWarenlager, @cLieferscheinNr, @nVerpackModus, @cKommentar, @TeilmengenWEPlatz, @nRet OUTPUT", 
				kPicklisteParameter, kBenutzerParameter, kBestellungParameter, dTimestampParameter, kWarenlagerParameter, cLieferscheinNrParameter, nVerpackModusParameter, cKommentarParameter, TeilmengenWEPlatzParameter, nRetParameter, procResultParameter).ToList();
            // A DBNull output becomes a null nRet; otherwise the value is unboxed as int.
            nRet = IsSqlParameterNull(nRetParameter) ? (Nullable<int>) null : (int)nRetParameter.Value;
            procResult = (int)procResultParameter.Value;
            return retVal;
        }
		
        /// <summary>
        /// Runs the spWMSWareneingangKorrigieren procedure, which is executed without reading any
        /// rows, and returns only its return status. Null arguments are sent as SQL NULL.
        /// </summary>
        public int WMS_SpWmsWareneingangKorrigieren(Nullable<int> kBenutzer, Nullable<int> kWarenlager, Nullable<int> kArtikel, Nullable<int> kWarenlagerPlatz, Nullable<decimal> fMenge, string cCharge, Nullable<System.DateTime> dMhd, Nullable<int> kSessionId, Nullable<int> kRmRetourPos, Nullable<int> kLieferantenBestellungInput, Nullable<int> kWarenLagerEingangLast) {
            var kBenutzerParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBenutzer ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kWarenlagerParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kWarenlager ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kArtikelParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kArtikel ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kWarenlagerPlatzParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kWarenlagerPlatz ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The quantity is declared as decimal(25,13): up to 12 digits before the point and 13
            // after, so values such as 123.5 or 0.0000000000001 fit the declared scale.
            var fMengeParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "fMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)fMenge ?? System.DBNull.Value,
                Precision = 25,
                Scale = 13
            };
            // Declared as nvarchar with Size 255; a null value is sent as NULL.
            var cChargeParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "cCharge",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cCharge ?? System.DBNull.Value,
                Size = 255
            };
            var dMhdParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "dMhd",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)dMhd ?? System.DBNull.Value
            };
            var kSessionIdParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kSessionId ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The SQL name kRMRetourPos differs in casing from the C# variable and has to match
            // @kRMRetourPos in the EXEC text.
            var kRmRetourPosParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kRMRetourPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kRmRetourPos ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kLieferantenBestellungInputParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kLieferantenBestellungInput",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kLieferantenBestellungInput ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            var kWarenLagerEingangLastParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "kWarenLagerEingangLast",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kWarenLagerEingangLast ?? System.DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // The only value this method returns; unlike the packing methods, there is no OUTPUT
            // parameter such as nRet.
            var procResultParameter = new System.Data.SqlClient.SqlParameter {
                ParameterName = "procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            // ExecuteSqlCommand executes without materializing rows, so the return status can be
            // read as soon as the call returns. Arguments are again bound by their position in the
            // EXEC text.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spWMSWareneingangKorrigieren] @kBenutzer, @kWarenlager, @kArtikel, @kWarenlagerPlatz, @fMenge, @cCharge, @dMhd, @kSessionId, @kRMRetourPos, @kLieferantenBestellungInput, @kWarenLagerEingangLast", 
				kBenutzerParameter, kWarenlagerParameter, kArtikelParameter, kWarenlagerPlatzParameter, fMengeParameter, cChargeParameter, dMhdParameter, kSessionIdParameter, kRmRetourPosParameter, kLieferantenBestellungInputParameter, kWarenLagerEingangLastParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
		
		/// <summary>
		/// DbFunction places the store function in namespace JtlWawiDbContext, and
		/// DbFunctionDetails assigns it to the Amazon schema. The Entity SQL text below has to use
		/// that same namespace and function name. The method only builds a query over
		/// ifFbaUmlagerungVorschlaege; the database is contacted when the result is enumerated.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifFbaUmlagerungVorschlaege")]
		[DbFunctionDetails(DatabaseSchema="Amazon")]
		public IQueryable<Amazon_IfFbaUmlagerungVorschlaegeReturnModel> Amazon_IfFbaUmlagerungVorschlaege(Nullable<int> amazonUserId, Nullable<int> quellLagerId, Nullable<int> ziellagerId, Nullable<System.DateTime> datumVon, Nullable<System.DateTime> datumBis, Nullable<int> bestimmteWarenlagerId, Nullable<int> bestimmteKategorie, Nullable<bool> multichannelAuftraegeKalkulieren)
		{
			// GetValueOrDefault turns a null argument into 0. Passing null for amazonUserId
			// therefore queries with id 0, not with NULL, and the same holds for the lager and
			// Kategorie ids below.
			var amazonUserIdParameter = new System.Data.Entity.Core.Objects.ObjectParameter("AmazonUserId", amazonUserId.GetValueOrDefault());
	
			var quellLagerIdParameter = new System.Data.Entity.Core.Objects.ObjectParameter("QuellLagerId", quellLagerId.GetValueOrDefault());
	
			var ziellagerIdParameter = new System.Data.Entity.Core.Objects.ObjectParameter("ZiellagerId", ziellagerId.GetValueOrDefault());
	
			// A null datumVon or datumBis is sent as DateTime.MinValue rather than NULL.
			var datumVonParameter = new System.Data.Entity.Core.Objects.ObjectParameter("DatumVon", datumVon.GetValueOrDefault());
	
			var datumBisParameter = new System.Data.Entity.Core.Objects.ObjectParameter("DatumBis", datumBis.GetValueOrDefault());
	
			var bestimmteWarenlagerIdParameter = new System.Data.Entity.Core.Objects.ObjectParameter("BestimmteWarenlagerId", bestimmteWarenlagerId.GetValueOrDefault());
	
			var bestimmteKategorieParameter = new System.Data.Entity.Core.Objects.ObjectParameter("BestimmteKategorie", bestimmteKategorie.GetValueOrDefault());
	
			// A null flag is sent as false.
			var multichannelAuftraegeKalkulierenParameter = new System.Data.Entity.Core.Objects.ObjectParameter("MultichannelAuftraegeKalkulieren", multichannelAuftraegeKalkulieren.GetValueOrDefault());
	
			// Each ObjectParameter name has to match an @name in this Entity SQL text, and the
			// argument order has to follow the function's declared parameters. CreateQuery returns
			// a deferred, composable query, so filters or projections the caller adds are
			// translated together with the function call.
			return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Amazon_IfFbaUmlagerungVorschlaegeReturnModel>("[JtlWawiDbContext].[ifFbaUmlagerungVorschlaege](@AmazonUserId, @QuellLagerId, @ZiellagerId, @DatumVon, @DatumBis, @BestimmteWarenlagerId, @BestimmteKategorie, @MultichannelAuftraegeKalkulieren)", amazonUserIdParameter, quellLagerIdParameter, ziellagerIdParameter, datumVonParameter, datumBisParameter, bestimmteWarenlagerIdParameter, bestimmteKategorieParameter, multichannelAuftraegeKalkulierenParameter);
		}
		
		[DbFunction("JtlWawiDbContext", "ifUnsplitAmazonPositionen")]
		[DbFunctionDetails(DatabaseSchema="Amazon")]
		public IQueryable<Amazon_IfUnsplitAmazonPositionenReturnModel> Amazon_IfUnsplitAmazonPositionen(string externeAuftragsnummer, Nullable<int> kUser)
		{
			// The string is passed as given, with no GetValueOrDefault substitution, unlike the
			// nullable int beside it.
			var externeAuftragsnummerParameter = new System.Data.Entity.Core.Objects.ObjectParameter("ExterneAuftragsnummer", externeAuftragsnummer);
	
			// A null kUser is sent as 0.
			var kUserParameter = new System.Data.Entity.Core.Objects.ObjectParameter("kUser", kUser.GetValueOrDefault());
	
			// Deferred query over ifUnsplitAmazonPositionen in the Amazon schema; it runs on
			// enumeration.
			return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Amazon_IfUnsplitAmazonPositionenReturnModel>("[JtlWawiDbContext].[ifUnsplitAmazonPositionen](@ExterneAuftragsnummer, @kUser)", externeAuftragsnummerParameter, kUserParameter);
		}
		
		[DbFunction("JtlWawiDbContext", "ifUnsplitAuftragspositionen")]
		[DbFunctionDetails(DatabaseSchema="Amazon")]
		public IQueryable<Amazon_IfUnsplitAuftragspositionenReturnModel> Amazon_IfUnsplitAuftragspositionen(string externeAuftragsnummer)
		{
			// The only argument is the string, passed as given.
			var externeAuftragsnummerParameter = new System.Data.Entity.Core.Objects.ObjectParameter("ExterneAuftragsnummer", externeAuftragsnummer);
	
			return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Amazon_IfUnsplitAuftragspositionenReturnModel>("[JtlWawiDbContext].[ifUnsplitAuftragspositionen](@ExterneAuftragsnummer)", externeAuftragsnummerParameter);
		}
		
		/// <summary>
		/// Maps ifFindByPick in the Auftrag schema. A null kPicklistePosAuswahl is sent as 0, so it
		/// does not act as a NULL filter.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifFindByPick")]
		[DbFunctionDetails(DatabaseSchema="Auftrag")]
		public IQueryable<Auftrag_IfFindByPickReturnModel> Auftrag_IfFindByPick(Nullable<int> kPicklistePosAuswahl)
		{
			var kPicklistePosAuswahlParameter = new System.Data.Entity.Core.Objects.ObjectParameter("kPicklistePosAuswahl", kPicklistePosAuswahl.GetValueOrDefault());
	
			return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Auftrag_IfFindByPickReturnModel>("[JtlWawiDbContext].[ifFindByPick](@kPicklistePosAuswahl)", kPicklistePosAuswahlParameter);
		}
		
		/// <summary>
		/// Takes the same single key as Auftrag_IfFindByPick but queries ifFindPositionenByPick and
		/// returns its own row model.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifFindPositionenByPick")]
		[DbFunctionDetails(DatabaseSchema="Auftrag")]
		public IQueryable<Auftrag_IfFindPositionenByPickReturnModel> Auftrag_IfFindPositionenByPick(Nullable<int> kPicklistePosAuswahl)
		{
			var kPicklistePosAuswahlParameter = new System.Data.Entity.Core.Objects.ObjectParameter("kPicklistePosAuswahl", kPicklistePosAuswahl.GetValueOrDefault());
	
			return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Auftrag_IfFindPositionenByPickReturnModel>("[JtlWawiDbContext].[ifFindPositionenByPick](@kPicklistePosAuswahl)", kPicklistePosAuswahlParameter);
		}
		
		[DbFunction("JtlWawiDbContext", "ifArtikelTageMitBestand")]
		[DbFunctionDetails(DatabaseSchema="Beschaffung")]
		public IQueryable<Beschaffung_IfArtikelTageMitBestandReturnModel> Beschaffung_IfArtikelTageMitBestand(Nullable<System.DateTime> dFrom, Nullable<System.DateTime> dTill)
		{
			// Both dates default to DateTime.MinValue when null, so leaving either out sends that
			// value rather than NULL.
			var dFromParameter = new System.Data.Entity.Core.Objects.ObjectParameter("dFrom", dFrom.GetValueOrDefault());
	
			var dTillParameter = new System.Data.Entity.Core.Objects.ObjectParameter("dTill", dTill.GetValueOrDefault());
	
			// The parameter names dFrom and dTill have to match the @dFrom and @dTill placeholders
			// in this text.
			return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Beschaffung_IfArtikelTageMitBestandReturnModel>("[JtlWawiDbContext].[ifArtikelTageMitBestand](@dFrom, @dTill)", dFromParameter, dTillParameter);
		}
		
		/// <summary>
		/// Each of the three Dashboard functions below takes one warehouse key. A null kWarenlager
		/// is sent as 0 rather than NULL.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "tfnWMSBoxenUebersicht")]
		[DbFunctionDetails(DatabaseSchema="Dashboard")]
		public IQueryable<Dashboard_TfnWmsBoxenUebersichtReturnModel> Dashboard_TfnWmsBoxenUebersicht(Nullable<int> kWarenlager)
		{
			var kWarenlagerParameter = new System.Data.Entity.Core.Objects.ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
	
			return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Dashboard_TfnWmsBoxenUebersichtReturnModel>("[JtlWawiDbContext].[tfnWMSBoxenUebersicht](@kWarenlager)", kWarenlagerParameter);
		}
		
		[DbFunction("JtlWawiDbContext", "tfnWMSPicklistenstatus")]
		[DbFunctionDetails(DatabaseSchema="Dashboard")]
		public IQueryable<Dashboard_TfnWmsPicklistenstatusReturnModel> Dashboard_TfnWmsPicklistenstatus(Nullable<int> kWarenlager)
		{
			// A null kWarenlager is sent as 0, as in the other Dashboard methods.
			var kWarenlagerParameter = new System.Data.Entity.Core.Objects.ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
	
			return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Dashboard_TfnWmsPicklistenstatusReturnModel>("[JtlWawiDbContext].[tfnWMSPicklistenstatus](@kWarenlager)", kWarenlagerParameter);
		}
		
		[DbFunction("JtlWawiDbContext", "tfnWMSPlatzUebersicht")]
		[DbFunctionDetails(DatabaseSchema="Dashboard")]
		public IQueryable<Dashboard_TfnWmsPlatzUebersichtReturnModel> Dashboard_TfnWmsPlatzUebersicht(Nullable<int> kWarenlager)
		{
			// A null kWarenlager is sent as 0; the query runs when the caller enumerates it.
			var kWarenlagerParameter = new System.Data.Entity.Core.Objects.ObjectParameter("kWarenlager", kWarenlager.GetValueOrDefault());
	
			return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Dashboard_TfnWmsPlatzUebersichtReturnModel>("[JtlWawiDbContext].[tfnWMSPlatzUebersicht](@kWarenlager)", kWarenlagerParameter);
		}
	}
}
