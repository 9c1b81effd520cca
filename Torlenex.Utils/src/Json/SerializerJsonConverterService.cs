/*
 * Keeps at most one JSON converter per target type and adds each newly created converter to the
 * shared Newtonsoft serializer settings. Registration runs under a Catel lock so concurrent
 * callers cannot add two converters for the same type. The Converters property returns a copied
 * array of the current pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel.IoC;
using Catel.Services;
using Catel.Threading;
using Newtonsoft.Json;

namespace Torlenex.Utils.Json
{
    using Service;

    /// <summary>
    /// Service that registers JSON converters for target types in the serializer settings.
    /// </summary>
    internal class SerializerJsonConverterService : ServiceBase, ISerializerJsonConverterService
    {
        #region Fields

        private readonly JsonSerializerSettings _settings;
        private readonly IDictionary<Type, JsonConverter> _registeredConverters = new Dictionary<Type, JsonConverter>();
        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

        #endregion

        public SerializerJsonConverterService ( JsonSerializerSettings settings)
        {
            _settings = settings;
        }

        public IEnumerable<KeyValuePair<Type, JsonConverter>> Converters
        {
            get
            {
                return _registeredConverters.ToArray();
            }
        }

        public bool TryRegisterConverter<TTargetType, TConverter>() where TConverter : JsonConverter
        {
            _synchronizationContext.Acquire();

            try
            {
                // An existing entry for the target type counts as success, even if it holds a
                // converter of a different type than TConverter.
                if( !_registeredConverters.Any( x => x.Key == typeof(TTargetType) ) )
                {
                    try
                    {
                        var instance = _settings.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TConverter>();
                        _registeredConverters.Add( typeof(TTargetType), instance );
                        _settings.Converters.Add(instance);
                        return true;
                    }
                    catch( Exception )
                    {
                        // Any exception while creating the converter through the type factory or
                        // adding it ends in false instead of propagating.
                        return false;
                    }
                 }

                return true;
            }
            finally
            {
                // Released in finally so the early returns inside the try still free the lock.
                _synchronizationContext.Release();
            }
        }
    }
}
