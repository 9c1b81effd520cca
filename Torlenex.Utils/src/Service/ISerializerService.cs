/*
 * Declares a Catel serializer for one Format that turns objects into strings or stream content and
 * back, either generically or by a runtime Type.
 */
using System;
using System.IO;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public interface ISerializerService : IService
    {
        string Format { get; }

        T Deserialize<T>(string input);

        object Deserialize(string input, Type type);

        T Deserialize<T>(Stream input);

        void Serialize(object obj, Stream target);

        string Serialize(object obj);
    }
}
