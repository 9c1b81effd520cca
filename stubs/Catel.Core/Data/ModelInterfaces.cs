// Small working replacement for Catel.Core, written from the callers: the model interfaces that
// configurations (number circles, triggers) declare, and saving them through the interface.
using System.ComponentModel;
using System.IO;
using Catel.Runtime.Serialization;

namespace Catel.Data
{
    /// <summary>A model with registered properties.</summary>
    public interface IModel : INotifyPropertyChanged
    {
        bool IsDirty { get; set; }

        bool IsReadOnly { get; set; }
    }

    /// <summary>A model that can write itself to a stream.</summary>
    public interface ISavableModel : IModel
    {
        void Save(Stream stream, SerializationMode mode, ISerializationConfiguration configuration);
    }

    public abstract partial class SavableModelBase<T> : ISavableModel
    {
    }
}
