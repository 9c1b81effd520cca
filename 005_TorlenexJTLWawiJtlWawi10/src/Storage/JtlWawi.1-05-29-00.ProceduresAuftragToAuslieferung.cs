/*
 * Exposes SQL Server stored procedures from the Auftrag and Auslieferung schemas as typed methods
 * on the Entity Framework 6 context. Most wrappers build one SqlParameter per procedure argument
 * and turn a null C# argument into DBNull. They then run an EXEC statement through
 * Database.ExecuteSqlCommand that stores the procedure's return status in an output parameter, and
 * return that status as int. Two of these also copy an xml OUTPUT parameter into an out string.
 * One wrapper instead opens a reader on the context's own connection and fills a return model from
 * two result sets.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	using System;
	using System.Data.Entity;
	using System.Linq;
	public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
	{
		public int Auftrag_SpBestellungStorno(string xBestellungStorno, int? kBestellung, int? nStorno)
		{
		    // The string is sent as SQL xml, so the server parses it when binding the parameter.
		    // Text that is not well-formed XML makes the command fail with a SqlException before
		    // the procedure body runs.
		    var xBestellungStornoParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@xBestellungStorno",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = xBestellungStorno ?? (object)System.DBNull.Value
		    };
		    // Precision 10 and Scale 0 match the digit count of SQL int. The (object) cast is
		    // needed because int? and DBNull have no common type for the ?? operator.
		    var kBestellungParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBestellung",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBestellung ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var nStornoParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@nStorno",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = nStorno ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    // Receives the procedure's return status. It has no Value until the command has run,
		    // so it is read only after ExecuteSqlCommand returns.
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    // The EXEC text binds arguments by position, so the placeholder order must follow the
		    // procedure's declared parameter order. The placeholder names only have to match the
		    // ParameterName values above. With no TransactionalBehavior argument, EF6 wraps the
		    // call in a transaction when none is active.
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auftrag].[spBestellungStorno] @xBestellungStorno, @kBestellung, @nStorno",
				xBestellungStornoParameter, kBestellungParameter, nStornoParameter, procResultParameter);
		
			// The EXEC @r = form always assigns a return status, which is 0 when the procedure
			// ends without RETURN, so the unboxing cast normally gets an int. Errors raised in the
			// procedure come out of ExecuteSqlCommand as exceptions instead of reaching this line.
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Sends an xml document and a user key to [Auftrag].[spSplitAuftrag]. Only the return
		/// status comes back, so whatever else the procedure produces is not visible to the caller
		/// through this method.
		/// </summary>
		public int Auftrag_SpSplitAuftrag(string xSplitBestellPositionen, int? kBenutzer)
		{
		    // A null string is sent as an xml-typed NULL, which is different from an empty
		    // document.
		    var xSplitBestellPositionenParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@xSplitBestellPositionen",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = xSplitBestellPositionen ?? (object)System.DBNull.Value
		    };
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auftrag].[spSplitAuftrag] @xSplitBestellPositionen, @kBenutzer",
				xSplitBestellPositionenParameter, kBenutzerParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Takes two plain int keys and no xml. A null for either key is forwarded as NULL rather
		/// than checked in C#.
		/// </summary>
		public int Auftrag_SpSplitAuftragLieferschein(int? kBestellung, int? kBenutzer)
		{
		    var kBestellungParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBestellung",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBestellung ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auftrag].[spSplitAuftragLieferschein] @kBestellung, @kBenutzer",
				kBestellungParameter, kBenutzerParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		public int Auftrag_SpSplitZahlung(string xZahlung)
		{
		    var xZahlungParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@xZahlung",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = xZahlung ?? (object)System.DBNull.Value
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auftrag].[spSplitZahlung] @xZahlung",
				xZahlungParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// The SQL name has an underscore before ZusatzpositionenErstellen that the C# name drops.
		/// Searching the database for the method name alone will not find the procedure.
		/// </summary>
		public int Auslieferung_SpLieferantenbestellungZusatzpositionenErstellen(int? kLieferantenbestellung)
		{
		    var kLieferantenbestellungParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kLieferantenbestellung",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kLieferantenbestellung ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spLieferantenbestellung_ZusatzpositionenErstellen] @kLieferantenbestellung",
				kLieferantenbestellungParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Three nullable int keys, each sent as NULL when absent. The kBenutzer and kSessionId
		/// pair recurs in most of the Auslieferung wrappers below, built the same way each time.
		/// </summary>
		public int Auslieferung_SpPicklisteBearbeiten(int? kPickliste, int? kBenutzer, int? kSessionId)
		{
		    var kPicklisteParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kPickliste",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kPickliste ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    // Three inputs, three placeholders in the same order, and @procResult taken from the
		    // EXEC assignment rather than from an OUTPUT argument.
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklisteBearbeiten] @kPickliste, @kBenutzer, @kSessionId",
				kPicklisteParameter, kBenutzerParameter, kSessionIdParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Takes no arguments, so the only parameter is the one that receives the return status.
		/// </summary>
		public int Auslieferung_SpPicklistenAufraeumen()
		{
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    // The trailing space after the procedure name in the command text has no effect on the
		    // call.
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenAufraeumen] ",
				procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Sends an xml list together with the user and session keys and returns only the status.
		/// </summary>
		public int Auslieferung_SpPicklistenAuftraegeEntfernen(string auftraege, int? kBenutzer, int? kSessionId)
		{
		    // The local variable and ParameterName start with a capital letter, unlike the method
		    // argument. Only ParameterName has to match the @Auftraege placeholder.
		    var AuftraegeParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@Auftraege",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = auftraege ?? (object)System.DBNull.Value
		    };
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenAuftraegeEntfernen] @Auftraege, @kBenutzer, @kSessionId",
				AuftraegeParameter, kBenutzerParameter, kSessionIdParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Runs the procedure with two xml inputs, an options int and the user/session pair, and
		/// returns both the status and an xml result via xResult. Example: nOptions = null and
		/// pakete = null are sent as NULL. xResult is null when IsSqlParameterNull returns true for
		/// the output parameter, and otherwise holds the returned xml as text.
		/// </summary>
		public int Auslieferung_SpPicklistenAusliefern(string xHinweise, string pakete, int? nOptions, int? kBenutzer, int? kSessionId, out string xResult)
		{
		    var xHinweiseParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@xHinweise",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = xHinweise ?? (object)System.DBNull.Value
		    };
		    var PaketeParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@Pakete",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = pakete ?? (object)System.DBNull.Value
		    };
		    var nOptionsParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@nOptions",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = nOptions ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    // Has Direction Output and no Value. The server fills it only because the EXEC text
		    // marks @xResult with OUTPUT; without that keyword the procedure would still run, but
		    // the value would not be copied back.
		    var xResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@xResult",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Output
		    };
		    // Its position in the argument list passed to ExecuteSqlCommand does not matter,
		    // because SqlParameters are matched by name. Only the order inside the EXEC text
		    // affects binding.
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    // Six placeholders, the last marked OUTPUT. All seven SqlParameters must be passed, or
		    // the text refers to an undeclared variable and the command fails.
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenAusliefern] @xHinweise, @Pakete, @nOptions, @kBenutzer, @kSessionId, @xResult OUTPUT",
				xHinweiseParameter, PaketeParameter, nOptionsParameter, kBenutzerParameter, kSessionIdParameter, xResultParameter, procResultParameter);
		
			// When IsSqlParameterNull returns true the out value is null. Otherwise Value is cast
			// to string, a cast that would throw if Value held DBNull.
			xResult = IsSqlParameterNull(xResultParameter) ? null : (string)xResultParameter.Value;
			// The status is returned separately from xResult; nothing in this method links one to
			// the other.
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Has the same two-argument shape as the fulfillment, WMS and Stuecklisten wrappers below;
		/// only the procedure name differs. Each copy is separate, so a change made to one is not
		/// picked up by the others.
		/// </summary>
		public int Auslieferung_SpPicklistenAusliefernDropshipping(int? kBenutzer, int? kSessionId)
		{
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_Dropshipping] @kBenutzer, @kSessionId",
				kBenutzerParameter, kSessionIdParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Same parameters as the dropshipping wrapper; the SQL name joins an underscore suffix
		/// that the C# name writes without one.
		/// </summary>
		public int Auslieferung_SpPicklistenAusliefernFulfillment(int? kBenutzer, int? kSessionId)
		{
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_Fulfillment] @kBenutzer, @kSessionId",
				kBenutzerParameter, kSessionIdParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Puts nLieferscheinProLager ahead of the user/session pair. It is forwarded as a plain
		/// int, so the meaning of any particular value is decided only inside the procedure.
		/// </summary>
		public int Auslieferung_SpPicklistenAusliefernLokaleLager(int? nLieferscheinProLager, int? kBenutzer, int? kSessionId)
		{
		    var nLieferscheinProLagerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@nLieferscheinProLager",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = nLieferscheinProLager ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_LokaleLager] @nLieferscheinProLager, @kBenutzer, @kSessionId",
				nLieferscheinProLagerParameter, kBenutzerParameter, kSessionIdParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		public int Auslieferung_SpPicklistenAusliefernPaketeErzeugen(string pakete, int? nVersandSetzen, int? kBenutzer, int? kSessionId)
		{
		    var PaketeParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@Pakete",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = pakete ?? (object)System.DBNull.Value
		    };
		    // nVersandSetzen is passed as given; null becomes SQL NULL rather than a default such
		    // as 0.
		    var nVersandSetzenParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@nVersandSetzen",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = nVersandSetzen ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_PaketeErzeugen] @Pakete, @nVersandSetzen, @kBenutzer, @kSessionId",
				PaketeParameter, nVersandSetzenParameter, kBenutzerParameter, kSessionIdParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		public Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel Auslieferung_SpPicklistenAusliefernUmlagerungen(int? kBenutzer, int? kSessionId)
		{
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		
			// The model is created before execution. If the command throws, the exception
			// propagates and the model is discarded.
			var result = new Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel();
			// The command comes from the raw DbConnection, not from ExecuteSqlCommand. With
			// CommandType.StoredProcedure its parameters bind by name to the procedure's declared
			// parameters instead of by position in EXEC text.
			var command = this.Database.Connection.CreateCommand();
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.CommandText = "[Auslieferung].[spPicklistenAusliefern_Umlagerungen]";
		    command.Parameters.Add(kBenutzerParameter);
		    command.Parameters.Add(kSessionIdParameter);
			// Records whether this call opened the connection, so the finally block closes only
			// what it opened. Example: if the state is Closed, the connection is opened here,
			// closeConnection is true and it is closed afterwards. If the state is already Open,
			// it is left open for the caller.
			bool closeConnection = false;
			if (this.Database.Connection.State != System.Data.ConnectionState.Open)
			{
				this.Database.Connection.Open();
				closeConnection = true;
			}
			try
			{
				// The using block closes the reader on success and on exception, before the
				// finally block disposes the command.
				using (var sqlReader = command.ExecuteReader())
				{
					// ObjectContext.Translate maps each reader row onto the given type by matching
					// column names to property names.
					var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
					// ToList must run before NextResult. Translate streams from the reader, so the
					// first set has to be read completely before the reader moves on. Every
					// property of ResultSetModel1 needs a column of the same name, or Translate
					// throws.
					result.ResultSet1 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel.ResultSetModel1>(sqlReader).ToList();
					sqlReader.NextResult();
					// The same name-matching rule applies here, against the columns of the second
					// result set and the properties of ResultSetModel2.
					result.ResultSet2 = objectContext.Translate<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel.ResultSetModel2>(sqlReader).ToList();
				}
			}
			finally
			{
				// Runs on both success and failure, so the command is released even when execution
				// or mapping throws.
				command.Dispose();
				// Closes the connection only if this call opened it, which keeps the connection
				// state the same as before the call.
				if (closeConnection)
				{
					this.Database.Connection.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Another wrapper that takes only the user and session keys. The EXEC text spells
		/// WMSBoxenFreigeben with capital letters, while the C# name uses Wms.
		/// </summary>
		public int Auslieferung_SpPicklistenAusliefernWmsBoxenFreigeben(int? kBenutzer, int? kSessionId)
		{
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenAusliefern_WMSBoxenFreigeben] @kBenutzer, @kSessionId",
				kBenutzerParameter, kSessionIdParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Same user/session-only shape and status-only result as the three wrappers above.
		/// </summary>
		public int Auslieferung_SpPicklistenStuecklistenFix(int? kBenutzer, int? kSessionId)
		{
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenStuecklistenFix] @kBenutzer, @kSessionId",
				kBenutzerParameter, kSessionIdParameter, procResultParameter);
		
			return (int)procResultParameter.Value;
		}

		/// <summary>
		/// Takes an xml list, the user key, an int switch nSplitAuftrag and the session key. Like
		/// spPicklistenAusliefern, it returns an xml result through xResult as well as the status.
		/// </summary>
		public int Auslieferung_SpPicklistenUebernehmen(string bestellungen, int? kBenutzer, int? nSplitAuftrag, int? kSessionId, out string xResult)
		{
		    var BestellungenParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@Bestellungen",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = bestellungen ?? (object)System.DBNull.Value
		    };
		    var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kBenutzer",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kBenutzer ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var nSplitAuftragParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@nSplitAuftrag",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = nSplitAuftrag ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    var kSessionIdParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@kSessionId",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Input,
		        Value = kSessionId ?? (object)System.DBNull.Value,
		        Precision = 10,
		        Scale = 0
		    };
		    // As in the Ausliefern wrapper, this parameter receives data only because the EXEC
		    // text below marks it OUTPUT.
		    var xResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@xResult",
		        SqlDbType = System.Data.SqlDbType.Xml,
		        Direction = System.Data.ParameterDirection.Output
		    };
		    var procResultParameter = new System.Data.SqlClient.SqlParameter
		    {
		        ParameterName = "@procResult",
		        SqlDbType = System.Data.SqlDbType.Int,
		        Direction = System.Data.ParameterDirection.Output
		    };
		
		    // Five placeholders in procedure order, the fifth marked OUTPUT. @procResult is
		    // assigned by the EXEC @r = form and needs no OUTPUT keyword.
		    this.Database.ExecuteSqlCommand(
				"EXEC @procResult = [Auslieferung].[spPicklistenUebernehmen] @Bestellungen, @kBenutzer, @nSplitAuftrag, @kSessionId, @xResult OUTPUT",
				BestellungenParameter, kBenutzerParameter, nSplitAuftragParameter, kSessionIdParameter, xResultParameter, procResultParameter);
		
			// Applies the same null handling as the Ausliefern wrapper: a NULL xml result becomes
			// a C# null, and anything else is returned as xml text.
			xResult = IsSqlParameterNull(xResultParameter) ? null : (string)xResultParameter.Value;
			return (int)procResultParameter.Value;
		}
	}
}
