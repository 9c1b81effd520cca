/*
 * Abstract serializer service whose subclasses name their format and convert objects to and from
 * strings or streams, typed or by runtime Type.
 */
using System;
using System.IO;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public abstract class BaseSerializerService : ServiceBase, ISerializerService
    {
        #region Felder

        public abstract string Format { get; }

        #endregion

        #region Methoden

        public abstract T Deserialize<T>(string input);

        public abstract object Deserialize(string input, Type type);

        public abstract T Deserialize<T>(Stream input);

        public abstract void Serialize(object obj, Stream target);

        public abstract string Serialize(object obj);

        #endregion
    }
}
