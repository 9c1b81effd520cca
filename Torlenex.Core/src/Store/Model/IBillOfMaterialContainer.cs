using System.Collections.Generic;
using Torlenex.Core.Store.Exceptions;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Components of a bill of material, referenced by identifier or SalesProduct.
    /// </summary>
    public interface IBillOfMaterialContainer : ICollection<BillOfMaterialEntry>
    {
        /// <summary>CreationMode Property</summary>
        ActionCreationMode CreationMode { get; set; }

        /// <summary>Entfernt einen Artikel als Stücklistenbestandteil</summary>
        /// <param name="identifier">Der Identifier des Artikels</param>
        void Remove(IProductIdentifier identifier);

        /// <summary>Entfernt einen Artikel als Stücklistenbestandteil</summary>
        /// <param name="identifier">Der Identifier des Artikels</param>
        /// <param name="value">Das Stückzahl im Verkaufsprozess</param>
        void Remove(IProductIdentifier identifier, decimal value);

        /// <summary>Entfernt einen Artikel als Stücklistenbestandteil</summary>
        /// <param name="product">Das SalesObjekt des Artikels</param>
        /// <param name="value">Das Stückzahl im Verkaufsprozess</param>
        void Remove(SalesProduct product, decimal value);

        /// <summary>Entfernt einen Artikel als Stücklistenbestandteil</summary>
        /// <param name="product">Das SalesObjekt des Artikels</param>
        void Remove(SalesProduct product);

        /// <summary>Fügt einen Artikel als Stücklistenbestandteil hinzu</summary>
        /// <param name="identifier">Der Identifier des Artikels</param>
        /// <param name="value">Das Stückzahl im Verkaufsprozess</param>
        void Add(IProductIdentifier identifier, decimal value);

        /// <summary>Fügt einen Artikel als Stücklistenbestandteil hinzu</summary>
        /// <param name="product">Das SalesObjekt des Artikels</param>
        /// <param name="value">Das Stückzahl im Verkaufsprozess</param>
        void Add(SalesProduct product, decimal value);
    }
}
