using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;

namespace Torlenex.Core.Services.Extensions
{
    /// <summary>
    /// Stellt diverse Erweiterungsmethoden für den <see cref="INumberCircleGenerationService"/> bereit.
    /// </summary>
    public static class NumberCircleGeneratorServiceExtension
    {
        /// <summary>
        /// Speichert den Logger.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(NumberCircleGeneratorServiceExtension));
        
        /// <summary>
        /// Stellt eine bequeme Methode bereit, um aus einer Konfiguration eine eindeutige Nummer sicherzustellen.
        /// Soll z.B. verhindert werden, dass Artikel mit gleicher ArtikelNummer angelegt werden, soll die Methode get dementsprechend angegeben werden.
        /// Und bei einem Set, sollten die Werte in einen Datenbankaufruf nochmal überprüft werden zum Beispiel.
        /// </summary>
        /// <param name="service">Der Service.</param>
        /// <param name="numberConfiguration">Die Konfiguration für den Generator, die verwendet werden soll.</param>
        /// <param name="number">Der Wert, auf den dieser Wert bei einem Set gesetzt wird, wenn er schon vorhanden ist. Bei nächsten Mal mit der Formatierung aus <paramref name="numberReformat"/>.</param>
        /// <param name="numberReformat">Das Format der Formatierung, wierviele Male der Wert geändert werden darf.</param>
        /// <param name="reTrys">Die Anzahl der erlaubten Änderungen, in <paramref name="numberReformat"/> sollte aber entweder 0 angegeben werden oder bei {1} nach {0}.
        /// Dies kann dazu benutzt werden, um eine Nummer zu erkennen, die schon vorhanden ist.</param>
        /// <param name="checkExists">Optional: Falls eine bestimmte Prüfung benötigt wird. Fragt bei jeden 
        /// Um zu prüfen, ob die generierte Nummer bereits vorhanden ist.</param>
        /// <returns>Die gefilterte Nummer.</returns>
        /// <exception cref="InvalidOperationException">Nummerngenerator Configuration ist vorhanden, aber kann nicht verarbeitet werden.</exception>
        public static async Task<string> DetectOrGenerateNumberAsync(this INumberCircleGenerationService service, object numberConfiguration = null, string number = null, string numberReformat = "{0}##{1}", int reTrys = 5, Func<string, CancellationToken, Task<int>> checkExists = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Counts attempts starting at 1. Attempt n > 1 gets the suffix n-1.
            var execution = 1;
            var generatedNumber = number;
            string lastGeneratedNumber = null;
            Model.INumberCircleConfiguration config = null;
            while( true ) {

                // From the second pass on, the base number is reformatted: "A100" gives "A100##1",
                // then "A100##2".
                if( !String.IsNullOrWhiteSpace( generatedNumber ) && execution > 1  ) {
                    // The base is fixed on the first retry, so suffixes never stack onto each
                    // other.
                    if (lastGeneratedNumber == null)
                        lastGeneratedNumber = generatedNumber;
                    // not is exist, reformat and retry
                    generatedNumber = String.Format( CultureInfo.CurrentCulture, numberReformat, lastGeneratedNumber, execution-1 );
                }
                // The generator is only asked when no number is given. After a collision, the next
                // pass reformats the generated number instead of generating a new one.
                if( String.IsNullOrWhiteSpace( generatedNumber ) && numberConfiguration != null && service != null ) {
                    if( !service.CanHandleConfiguration( numberConfiguration ) ) {
                        throw new InvalidOperationException( "Die Nummer Generatoren Konfiguration kann nicht verarbeitet werden." );
                    }
                    config = service.Deserialize( numberConfiguration );
                    generatedNumber = await service.GenerateNumberAsync( config, cancellationToken ).ConfigureAwait(false);
                }
                // Without a check the first number is returned unverified. It can be null if
                // neither number nor configuration was given.
                if( checkExists == null ) {
                    break;
                }
                // A non-zero result means the number already exists.
                if (await checkExists( generatedNumber, cancellationToken ).ConfigureAwait(false) != 0 ) {
                    // With reTrys = 5 up to six numbers are checked before this throws.
                    if( execution > reTrys ) {
                        throw new Exception( String.Format( CultureInfo.CurrentCulture, "Es konnte nach '{0}' Versuchen keine neue Einzigartige Nummer generiert werden.", execution ) );
                    }
                    if( config != null ) {
                        logger.DebugFormat(CultureInfo.CurrentCulture, "Es konnte keine Nummer per Generator erzeugt werden, die es nicht bereits gibt. Durchgang: {0}, Generator: {1}", execution, config.GeneratorIdentity );
                    }
                    execution++;
                    config = null;
                    continue;
                }
                break;
            }
            return generatedNumber;
        }
    }
}
