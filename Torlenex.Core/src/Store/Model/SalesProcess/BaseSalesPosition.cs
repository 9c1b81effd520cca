namespace Torlenex.Core.Store.Model.SalesProcess
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Torlenex.Core.Store.Extensions;

    /// <summary>
    /// Stellt die Basis für alle <see cref="ISalesPosition"/> Instanzen dar.
    /// </summary>
    public abstract class BaseSalesPosition : BaseIdentifier, ISalesPosition
    {
        /// <inheritdoc />
        public override Guid TypeId => TypeIdentifiers.PositionIdentifier;

        /// <summary>
        /// Gibt die Referenzierte Position ab ODER legt diese fest, diese muss nicht existent sein, z.B. bei Löschungen.
        /// </summary>
        public virtual IIdentifier ReferencedPosition
        {
            // May refer to a position that no longer exists, so callers must not assume it
            // resolves.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den referenzierten Verkaufsprozess ab ODER legt diesen fest, kann leer sein, wenn es sich um eine temporär gelöschte Position handelt.
        /// </summary>
        public virtual ISalesProcessIdentifier ReferencedSalesProcess
        {
            // Can be null for a temporarily deleted position.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Identifier einer referenzierten Artikel-Position ab ODER legt diese fest.
        /// </summary>
        public virtual IProductIdentifier ProductIdentifier
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Typ der Position ab ODER legt diesen fest.
        /// </summary>
        public virtual PositionType Type
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Position spezifischen Attribute ab ODER legt diese fest.
        /// </summary>
        public virtual IReadOnlyDictionary<IAttributeIdentifier, IAttributeValue> Attributes
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Menge ab ODER legt sie fest.
        /// </summary>
        public virtual decimal Quantity
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Artikelnummer ab ODER legt diese fest.
        /// Die Artikelnummer ist der Artikel im Verkaufsprozess!
        /// </summary>
        public virtual string ProductNumber
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Position Beschreibung ab ODER legt diese fest.
        /// </summary>
        public virtual string Description
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Positionsnummer ab ODER legt diesen fest.
        /// </summary>
        public virtual int PosNumber
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Rabatt in prozent ab ODER legt diesen fest.
        /// </summary>
        public virtual decimal Discount
        {
            // Discount is a percentage, for example 10 means ten percent, not a factor of 0.1.
            get;
            protected set;
        }
        
        /// <summary>
        /// Gibt die Steuerklasse als enumeratives Element ab ODER legt diese fest.
        /// </summary>
        public virtual TaxClass? TaxClass
        {
            // The nullable tax class is separate from the Tax percentage below; one can be set
            // without the other.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Steuer in prozent ab ODER legt diesen fest.
        /// </summary>
        public virtual decimal Tax
        {
            // Tax is a percentage, for example 19 means nineteen percent.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Positionskommentar ab ODER legt diesen fest.
        /// </summary>
        public virtual string Comment
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Nettopreis der Position ab ODER legt diesen fest.
        /// </summary>
        public virtual decimal NetPrice
        {
            // NetPrice and GrossPrice are stored separately and not derived from each other here,
            // so they can disagree with Tax.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Bruttopreis der Position ab ODER legt diesen fest.
        /// </summary>
        public virtual decimal GrossPrice
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Einkaufspreis der Position ab ODER legt diesen fest.
        /// </summary>
        public virtual decimal PurchasingPrice
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt bzw. legt den bereits gelieferten Wert der Position fest.
        /// </summary>
        public virtual decimal DeliveredQuantity { get; protected set; }

        /// <inheritdoc />
        public abstract Task<IReadOnlyDictionary<IStockInventoryIdentifier, decimal>> GetInventories(
            bool includeWarehousePlaces = false,
            bool includeExternalInventories = false);

        /// <summary>
        /// Gibt die Lagerbestände des Artikels anhand der angegebenen Regel zurück.
        /// </summary>
        /// <param name="details">Definiert wie die Bestände ermittelt werden sollen.</param>
        /// <returns>Ein Dictionary mit Lager/Bestand Zuordnung.</returns>
        public abstract Task<IReadOnlyDictionary<IStockInventoryIdentifier, decimal>> GetInventories(
            StockDetails details = StockDetails.WarehouseStock);

        /// <summary>
        /// Gibt ein Attribut ab mit dem angegebenen <paramref name="name"/> und der Sprach-Angabe anhand des Kulturcodes, z.B. DE-de, EN-en.
        /// </summary>
        /// <param name="name">Namen des gesuchten Attributs.</param>
        /// <param name="langKey">Der gesuchte Kulturcode; wird keiner angegeben dann wird der des aktuellen Threads verwendet.</param>
        /// <returns>Der Wert des gesuchten Attributs.</returns>
        public virtual string GetAttribute(string name, string langKey = default(string))
        {
            // When langKey is omitted, the culture of the current thread is used.
            return SalesProcessExtensions.GetMultilingualAttribute(Attributes, name, langKey);
        }

        /// <summary>
        /// Gibt ein Attribut des angegebenen typs ab mit dem angegebenen <paramref name="name" />.
        /// Es ist nur der Typ string zulässig.
        /// </summary>
        /// <param name="name">Namen des gesuchten Attributs.</param>
        /// <param name="provider"> Format provider der verwendet wird, um den Typen zu parsen oder zu konvertieren.</param>
        /// <typeparam name="T">Der Typ des zurückzugebenden Attributes.</typeparam>
        /// <returns>Der Wert des gesuchten Attributs.</returns>
        public virtual T? GetAttriute<T>(string name, IFormatProvider provider) where T : struct, IConvertible
        {
#pragma warning disable SA1011 // Closing square brackets must be followed a space.
            // Delegates to the single-value conversion, which returns null when there is no usable
            // value.
            return SalesProcessExtensions.GetSingleAttribute<T>(Attributes, name, provider);
#pragma warning restore SA1011 // Closing square brackets must be followed a space.
        }
    }
}
