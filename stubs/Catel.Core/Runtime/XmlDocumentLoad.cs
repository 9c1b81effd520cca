// Small working replacement for Catel.Core, written from the callers: loading a model from an XML
// document already parsed (the form SerializationMode.Xml writes).
using System.Globalization;
using System.Xml.Linq;

namespace Catel.Data
{
    public abstract partial class ModelBase
    {
        /// <summary>Reads a model of type <typeparamref name="T"/> from a document written by Save in XML mode.</summary>
        public static T Load<T>(XDocument document)
            where T : ModelBase
        {
            return (T)ReadXmlModel(document.Root, CultureInfo.InvariantCulture);
        }
    }
}
