using System;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.IoC;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.JobLog.Data
{
    /// <summary>
    /// Basisklasse der Log Datenbank für Komplexe Zusatzdaten zur Log Einträgen
    /// </summary>
    public abstract class JobLogSerializableBaseEntry : JobLogEntry
    {
        /// <summary>
        /// Diese Methode speichert Typabhängige Deserialisierte Objeke im Cache, falls sie noch nicht im Cache sind.
        /// Das Cachen verhindert im DataGrid wiederholtes Deserialisieren, da es dort eine Berechung gibt ob es mehrmals vorkommt.
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        protected TEntity GetFromCache<TEntity>(string json)
        { 
            // One cache per entry instance, keyed by the target type's full name; two reads of the
            // same type return the same object until expiry or a Serialize call.
            return (TEntity) _cache.GetFromCacheOrFetch(typeof(TEntity).FullName, () => Deserialize<TEntity>(json)); 
        }

        /// <summary>
        /// Diese Methode Deserialisiert ein serialisiertes Objekt.
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        protected TEntity Deserialize<TEntity>(string json)
        {
            // The serializer is resolved on each call; a null JSON string returns default(TEntity)
            // without touching it.
            var serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();
            return json == null ? default(TEntity) : serializerService.Deserialize<TEntity>(json);
        }

        /// <summary>
        /// Diese Methode serialisiert einen Einfachen Typen (Bool, Int, Decimal, String, Enums, Arrays)
        /// zum Automatischen Streamen in Json.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        protected string Serialize<TEntity>(TEntity entity)
        {
            // The cache is cleared before serializing, so values read through the old JSON are
            // dropped even when the serializer later throws.
            _cache.Clear();
            return entity == null ? null : this.GetDependencyResolver()
                .Resolve<ISerializerService>().Serialize(entity);
        }
        
        /// <summary>
        /// Instance field: every entry carries its own cache, and items expire five minutes after
        /// their last access.
        /// </summary>
        private readonly ICacheStorage<string, object> _cache = new CacheStorage<string, object>
            (() => ExpirationPolicy.Sliding(TimeSpan.FromMinutes(5)));
    }
}
