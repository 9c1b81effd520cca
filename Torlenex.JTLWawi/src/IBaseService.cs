using System;
using Torlenex.JTLWawi.Modell;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Versioning;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// basis service which handles common fuctionality for JTL-Wawi services
	/// </summary>
	public interface IBaseService : ISupportFeatures<IBaseService>, IDisposable
	{
		/// <summary>
		/// Provides a list of languages which are activated on server
		/// </summary>
		IEnumerable<ISpracheUsed> ActivatedSprachen { get; }

		/// <summary>
		/// Checks if the context was disposed, if so all query's will fail
		/// </summary>
		bool IsDisposed { get; }

		/// <summary>
		/// gets the version of the wawi service
		/// </summary>
		XSemVersion Version { get; }

		/// <summary>
		/// gets a warning which implies that this wawi version is may not compatible
		/// </summary>
		CompatibilityWarning CompatibilityWarning { get; }

		/// <summary>
		/// Gets the and update PK. Do not use this method
		/// </summary>
		/// <param name="tableName">Name of the table.</param>
		[Obsolete("Wird es zukünftig garnicht mehr nach aussen zur verfügung gestellt geben. Will be removed in version 3.0.0.", error: true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		int GetAndUpdatePK(string tableName);

		/// <summary>
		/// Gets the and update PK. Do not use this method
		/// </summary>
		/// <param name="type">The type.</param>
		[Obsolete("Wird es zukünftig garnicht mehr nach aussen zur verfügung gestellt geben. Will be removed in version 3.0.0.", error: true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		int GetAndUpdatePK(Type type);

		/// <summary>
		/// Gets the and update PK. Do not use this method
		/// </summary>
		[Obsolete("Wird es zukünftig garnicht mehr nach aussen zur verfügung gestellt geben. Will be removed in version 3.0.0.", error: true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		int GetAndUpdatePk<T>();


		/// <summary>
		/// Gets or creates the number.
		/// </summary>
		/// <param name="numberCicle">Type of the number.</param>
		/// <param name="companyId">The suplier id or creditor number</param>
		/// <param name="noUpdate">The no save.</param>
		string GetNumber(string numberCicle, int companyId = 0, bool noUpdate = false);

		/// <summary>
		/// Gets the number based on <see cref="NNummernKreisTyp"/>
		/// </summary>
		/// <param name="numberCicle">Type of the number.</param>
		/// <param name="companyId">The company number.</param>
		/// <param name="noUpdate">if set to <c>true</c> [no update].</param>
		/// <param name="cancellationToken">clean up task</param>
		Task<string> GetNumberAsync(
			string numberCicle,
			int companyId = 0,
			bool noUpdate = false,
			CancellationToken cancellationToken = default);


		/// <summary>
		/// Create an instance of a entity
		/// </summary>
		/// <returns>A new instance which is managed by the context</returns>
		T CreateInstance<T>()
			where T : ICreateableEntity;

		/// <summary>
		/// Create an instance of a entity
		/// </summary>
		/// <returns>A new instance which is managed by the context</returns>
		T CreateInstance<T>(params object[] parameter)
			where T : ICreateableEntity;

		/// <summary>
		/// Queues the specified job in the wawi
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="wert">The wert.</param>
		/// <param name="action">The action.</param>
		/// <param name="option1">The option1.</param>
		/// <param name="option2">The option2.</param>
		void AddQueue(string name, int wert, NQueueAction action, int option1 = 0, int option2 = 0, int shop = 0, int platform = 0);

		/// <summary>
		/// Create an inherited service which could provides services from this entity
		/// </summary>
		/// <typeparam name="TService">Type of service</typeparam>
		TService CreateService<TService>() where TService : IBaseService;

		/// <summary>
		/// Suspends strict mode, some methods will not be throwed excepetions
		/// </summary>
		IDisposable SuspendStrict();

		/// <summary>
		/// Gets the active database connection
		/// </summary>
		/// <returns>A <see cref="DbCommand"/> object available</returns>
		IDbCommand GetDbCommand();

		/// <summary>
		/// Gets the active database connection.
		/// </summary>
		/// <returns>A <see cref="DbCommand"/> object available</returns>
		Task<IDbCommand> GetDbCommandAsync(CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets the connection string.
		/// </summary>
		string GetConnectionString();

		/// <summary>
		/// Begins a new transaction on current connection using the default database isolation level
		/// </summary>
		/// <returns>A <see cref="DbTransaction"/> object available</returns>
		DbTransaction BeginTransaction();

		/// <summary>
		/// Begins a new transaction on current connection
		/// </summary>
		/// <param name="isolationLevel">Defines the transaction isolation level like ADO.NET transaction</param>
		/// <returns>A <see cref="DbTransaction"/> object available</returns>
		DbTransaction BeginTransaction(IsolationLevel isolationLevel);

		/// <summary>
		/// Speichert die Änderungen dieses Dataservice-Kontodurch das Ausführen der Textbefehle auf dem Server synchron
		/// </summary>
		/// <returns>
		/// Anzahl der erfolgreich aktualisiierten oder entfernten Instanzen
		/// </returns>
		/// <exception cref="System.ArgumentNullException">context darf nicht null sein</exception>
		int SaveChanges();


		/// <summary>
		/// Speichert die Änderungen dieses Dataservice-Kontodurch das Ausführen der Textbefehle auf dem Server synchron
		/// </summary>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>
		/// Anzahl der erfolgreich aktualisiierten oder entfernten Instanzen
		/// </returns>
		/// <exception cref="System.ArgumentNullException">context darf nicht null sein</exception>
		Task<int> SaveChangesAsync(CancellationToken cancellationToken);

		/// <summary>
		/// Gets the default language.
		/// </summary>
		int GetDefaultLanguage();

		/// <summary>
		/// Tries the get language identifier.
		/// </summary>
		/// <param name="iso">The iso.</param>
		/// <param name="id">The identifier.</param>
		bool TryGetLanguageId(string iso, out int id);

		/// <summary>
		/// Gets the Systemsprache.
		/// </summary>
		/// <returns>Systemsprach</returns>
		int GetSystemLanguage();
	}
}
