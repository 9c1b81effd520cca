using System.IO;
using System.Threading.Tasks;

namespace Torlenex.WawiConnection.Services
{
    /// <summary>
    /// Serviceinterface für asynchrone Funktionen
    /// </summary>
    public interface IConnectorServiceAsync : IConnectorService
    {
        #region POST Operationen

        /// <summary>
        /// Methode zur asynchronen Verarbeitung einer POST-Anforderung für die Service-Operationen.
        /// Für den Anforderungsinhalt und Rückgabewert muss das JSON-Nachrichtenformat verwendet werden.
        /// </summary>
        /// <param name="operation">Die zu Verarbeitende Operation.</param>
        /// <param name="request">JSON-Nachricht im Anforderungsinhalt.</param>
        /// <returns>JSON-Nachricht des Rückgabewerts.</returns>
        Task<Stream> ProcessPostJsonAsync(string operation, Stream request);

        #endregion POST Operationen


        #region GET Operationen

        /// <summary>
        /// Methode zur asynchronen Verarbeitung einer GET-Anforderung für die Service-Operationen.
        /// Für den Rückgabewert muss das JSON-Nachrichtenformat verwendet werden.
        /// </summary>
        /// <param name="operation">Die zu Verarbeitende Operation.</param>
        /// <returns>JSON-Nachricht des Rückgabewerts.</returns>
        Task<Stream> ProcessGetJsonAsync(string operation);

        #endregion GET Operationen


        #region  PUT Operationen

        /// <summary>
        /// Methode zur asynchronen Verarbeitung einer PUT-Anforderung für die Service-Operationen.
        /// Für den Rückgabewert muss das JSON-Nachrichtenformat verwendet werden.
        /// </summary>
        /// <param name="operation">Die zu Verarbeitende Operation.</param>
        /// <param name="request">JSON-Nachricht im Anforderungsinhalt.</param>
        /// <returns>JSON-Nachricht des Rückgabewerts.</returns>
        Task<Stream> ProcessPutJsonAsync(string operation, Stream request);

        #endregion  PUT Operationen
    }

    /// <summary>
    /// Auflistung von allen gültigen Operationsmethoden.
    /// </summary>
    public enum Method
    {
        /// <summary>
        /// Members have no explicit values, so Post is 0 and each later name takes the next number.
        /// Inserting or reordering names changes the numbers of the others. Anything that stores or
        /// sends a Method as an integer would then read a different verb.
        /// </summary>
        Post,
        Get,
        Put,
        Head,
        /// <summary>
        /// Delete is the last member and has the value 4. The interface only declares async POST,
        /// GET and PUT handlers, so Head and Delete have no matching method in this contract.
        /// </summary>
        Delete
    }
}
