/*
 * Describes a service that returns the bill-of-materials components of an IArtikel. It is
 * configured by where the data is kept (StoreType, FieldName), how it is encoded (StoreFormat) and
 * two separator characters.
 */
using System.Collections.Generic;
using Catel;
using Catel.Data;
using Catel.Services;
using Torlenex.Utils.Service;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Services
{
    public interface IVirtualJtlWawiBillOfMaterialService : ITaggedService
    {
        BomStoreType StoreType { get; set; }
        BomStoreFormat StoreFormat { get; set; }
        string FieldName { get; set; }

        char ProductQuantitySeperator { get; set; }
        char ComponentsSeperator { get; set; }

        IEnumerable<BomComponent> GetComponents(IArtikel owner);
    }

    public enum BomStoreFormat
    {
        StringEncoded = 0,
        Xml = 1,
        Json = 2,
    }
}
