/*
 * Extension methods that build sale-process identifiers and keep change-tracked collections of
 * attributes, positions and payments, where each entry is wrapped in an EntityState holding the
 * entity and an Added, Changed or Removed flag. The write helpers share one rule: an entry still
 * marked Added is removed from its dictionary outright, while any other entry stays in place and
 * only its flag moves to Changed or Removed, so the recorded change survives. The read helpers
 * work on a plain read-only view of attribute values and return null for absent keys.
 */
namespace Torlenex.Core.Store.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using Microsoft.SqlServer.Management.Dmf;

    using Torlenex.Core.Store.Model;
    using Torlenex.Core.Store.Model.SalesProcess;
    using Torlenex.Core.Store.Builder.Impl;

    public static class SalesProcessExtensions
    {
        /// <summary>
        /// Builds an identifier that carries only the document number; every other identifier
        /// property keeps its default.
        /// </summary>
        public static ISalesProcessIdentifier CreateFromDocumentNumber(this ISalesProcessStoreService @this, string documentNumber)
        {

            // Rejects a null receiver explicitly, because an extension method can be called on a
            // null reference without a NullReferenceException.
            if (@this == null)
                throw new ArgumentNullException("this");

            if (documentNumber == null)
                throw new ArgumentNullException("documentNumber");
            
            	return new SalesProcessIdentifier {DocumentNumber = documentNumber};
        }

        /// <summary>
        /// Builds an identifier that carries only the external document number; the receiver is
        /// checked but otherwise unused.
        /// </summary>
        public static ISalesProcessIdentifier CreateFromExternalDocumentNumber(this ISalesProcessStoreService @this, string externalDocumentNumber)
        {

            if (@this == null)
                throw new ArgumentNullException("this");

            if (externalDocumentNumber == null)
                throw new ArgumentNullException("externalDocumentNumber");
            
            	return new SalesProcessIdentifier {ExternalDocumentNumber = externalDocumentNumber};
        }

        /// <summary>
        /// Builds an identifier from the numeric object id; no range check is made, so zero or
        /// negative ids are passed through as given.
        /// </summary>
        public static ISalesProcessIdentifier CreateFromDocumentId(this ISalesProcessStoreService @this, int documentId)
        {
            if (@this == null)
                throw new ArgumentNullException("this");

            return new SalesProcessIdentifier {ObjectId = documentId};
        }


        /// <summary>
        ///     Setzt ein Attribut für einen Auftrag und gibt einen Schreibzugriff zurück.
        /// </summary>
        /// <param name="this">Die Attribute.</param>
        /// <param name="key">Der Schlüssel.</param>
        /// <param name="value">Der Wert.</param>
        /// <param name="provider">Der Umrechnungsanbieter.</param>
        internal static IAttributeValue SetSingleAttribute(this IDictionary<IAttributeIdentifier, EntityState<IAttributeValue>> @this, string key, object value, IFormatProvider provider = null)
        {
            // A fresh identifier is built from the key, so finding an existing entry depends on
            // how AttributeIdentifier compares as a dictionary key.
            var newAttribute = new AttributeIdentifier(key);

            // The raw value and optional format provider are wrapped once and used for both the
            // insert and the replace branch.
            var val = new MultiTypeAttributeValue(value, provider);
            if (!@this.ContainsKey(newAttribute))
            {
                @this.Add(newAttribute, new EntityState<IAttributeValue>(State.Added, val));
            }
            else
            {
                // Only the entity is replaced; the entry keeps whatever state flag it already had.
                @this[newAttribute].Entity = val;
            }

            return val;
        }

        /// <summary>
        ///     Setzt ein mehrsprachiges Attribut für einen Auftrag und gibt einen Schreibzugriff zurück.
        /// </summary>
        /// <param name="this">Die Attribute.</param>
        /// <param name="key">Der Schlüssel.</param>
        /// <param name="value">Der Wert.</param>
        /// <param name="langIso">Der ISO-Code der Sprache.</param>
        internal static IAttributeValue SetMultilingualAttribute(this IDictionary<IAttributeIdentifier, EntityState<IAttributeValue>> @this, string key, string langIso, string value)
        {
            // The entry is created empty when missing, so the code after the if can treat new and
            // existing entries the same way.
            var newAttribute = new AttributeIdentifier(key);

            if (!@this.ContainsKey(newAttribute))
            {
                // Muss sich hinzugefügt werden weil es noch nicht vorhanden ist
                var val = new MultilingualAttributeValue();

                @this.Add(newAttribute, new EntityState<IAttributeValue>(State.Added, val));
            }

            // From here on the entry always exists, either found or just added above.
            var attr = @this[newAttribute];

            // An existing single-valued attribute under the same key makes this throw instead of
            // being turned into a multilingual one.
            if (!attr.Entity.IsMultilingual)
                throw new NotSupportedException("Das Tuple unterstützt keine mehrsprachigkeit");

            // The multilingual value is expected to expose a language-to-text dictionary; anything
            // else ends the call with an exception.
            var multi = attr.Entity.Value as IDictionary<string, string>;

            if (multi == null)
                throw new InvalidInOperatorException("Der Werte Type ist kein IDictionary");

            // The indexer adds the language when it is missing and overwrites its text when it
            // exists, e.g. setting "de" twice keeps only the second text.
            multi[langIso] = value;

            return attr.Entity;
        }

        /// <summary>
        ///     Gibt den Wert eines mehrsprachigen Attributs zurück.
        /// </summary>
        /// <param name="this">Die Attribute.</param>
        /// <param name="key">Der Schlüssel.</param>
        /// <param name="langIso">Der ISO-Code der Sprache.</param>
        public static string GetMultilingualAttribute(this IReadOnlyDictionary<IAttributeIdentifier, IAttributeValue> @this, string key, string langIso)
        {
            // Returns null when the key is absent, so callers cannot tell a missing attribute from
            // one whose stored value is null.
            var newAttribute = new AttributeIdentifier(key);

            if (!@this.ContainsKey(newAttribute))
            {
                return null;
            }

            var attr = @this[newAttribute];
            var tupleValue = attr.Value as IDictionary<string, string>;

            // A value that is not a language dictionary is returned through ToString whatever
            // language was asked for.
            if (tupleValue == null)
                return attr.Value?.ToString();

            // A null or empty language code returns the fixed text "ERROR" rather than null or an
            // exception.
            if (string.IsNullOrEmpty(langIso))
                return "ERROR";

            // The IDictionary indexer throws KeyNotFoundException for a language that was never
            // set; it does not return null.
            return tupleValue[langIso];
        }

        /// <summary>
        ///     Gibt den Wert eines Attributs zurück.
        /// </summary>
        /// <param name="this">Die Attribute.</param>
        /// <param name="key">Der Schlüssel.</param>
        /// <param name="provider">Der Umrechnungsanbieter.</param>
        public static T? GetSingleAttribute<T>(this IReadOnlyDictionary<IAttributeIdentifier, IAttributeValue> @this, string key, IFormatProvider provider = null)
            where T : struct, IConvertible
        {
            // T must be a value type implementing IConvertible, so the result is a nullable T with
            // null standing for a missing key or a null value.
            var newAttribute = new AttributeIdentifier(key);

            if (!@this.ContainsKey(newAttribute))
            {
                return null;
            }

            var value = @this[newAttribute].Value;

            if (value == null)
                return null;

            // A value already stored as T is unboxed directly, with no conversion and no use of
            // the provider.
            if (value is T)
            {
                return (T) value;
            }
            // Any other value goes through its string form, e.g. a stored string "42" read as int
            // gives 42, while a stored double 3.5 read as int makes the string "3.5" fail to parse
            // and throws a FormatException.
            if (provider != null)
            {
                return (T) Convert.ChangeType(value.ToString(), typeof (T), provider);
            }
            return (T) Convert.ChangeType(value.ToString(), typeof (T));
        }

        /// <summary>
        /// 	Entfernt ein Attribut und setzt je nach Status es auf gelöscht oder aus
        /// der Liste
        /// </summary>
        /// <param name="this">Die Attribute.</param>
        /// <param name="key">Der Schlüssel.</param>
        internal static void RemoveAttribute(this IDictionary<IAttributeIdentifier, EntityState<IAttributeValue>> @this, string key, string langIso)
        {
            // Only the key is checked for null; a null language code just selects whole-attribute
            // removal below.
            if (key == null)
                throw new ArgumentNullException("key");


            var attr = new AttributeIdentifier(key);

            // Removing an unknown key is silently ignored.
            if (!@this.ContainsKey(attr))
                return;

            var value = @this[attr];
            var multi = value.Entity.Value as IDictionary<string, string>;

            // A single language is dropped only when the attribute is multilingual, holds a
            // language dictionary and a language code was given; all other cases remove the whole
            // attribute.
            if (value.Entity.IsMultilingual && multi != null && !string.IsNullOrEmpty(langIso))
            {
                multi.Remove(langIso);
                // Entries still marked Added keep that flag, since removing a language does not
                // change that they are new.
                if (value.State != State.Added)
                    value.State = State.Changed;
            }
            else
            {
                // An Added entry is dropped from the dictionary completely, while any other entry
                // stays with the Removed flag.
                if (value.State != State.Added)
                    value.State = State.Removed;
                else
                    @this.Remove(attr);

            }
        }

        #region Positionen

        /// <summary>
        ///     Entfernt die Position aus dem Auftrag
        /// </summary>
        /// <param name="this">Die Auftragspositionen.</param>
        /// <param name="positionReference">Die PositionReference.</param>
        internal static void RemovePosition(this IDictionary<Guid, EntityState<SalesProcessPositionBuilder>> @this,
            Guid positionReference)
        {
            // Unknown references throw IndexOutOfRangeException rather than KeyNotFoundException.
            if (!@this.ContainsKey(positionReference))
                throw
                    new IndexOutOfRangeException(string.Format(CultureInfo.CurrentCulture,
                        "Es gibt keine Position für die Reference: '{0}'", positionReference));

            var position = @this[positionReference];
            // An entry already flagged Removed is treated as missing, so removing it twice throws
            // the same exception.
            if (position.State == State.Removed)
                throw
                    new IndexOutOfRangeException(string.Format(CultureInfo.CurrentCulture,
                        "Es gibt keine Position für die Reference: '{0}'", positionReference));

            // Added positions disappear from the dictionary; other positions stay with the Removed
            // flag.
            if (position.State != State.Added)
                position.State = State.Removed;
            else
                @this.Remove(positionReference);
        }

        /// <summary>
        ///     Ändert die Position im Auftrag
        /// </summary>
        /// <param name="this">Die Auftragspositionen.</param>
        /// <param name="action">Die Action.</param>
        /// <param name="positionReference">Die PositionReference.</param>
        internal static void ChangePosition(this IDictionary<Guid, EntityState<SalesProcessPositionBuilder>> @this,
            Guid positionReference,
            Action<SalesProcessPositionBuilder> action)
        {
            if (action == null)
                throw new ArgumentNullException("action");

            // The same missing or Removed checks as in RemovePosition guard against changing a
            // position that is gone.
            if (!@this.ContainsKey(positionReference))
                throw
                    new IndexOutOfRangeException(string.Format(CultureInfo.CurrentCulture,
                        "Es gibt keine Position für die Reference: '{0}'", positionReference));

            var position = @this[positionReference];
            if (position.State == State.Removed)
                throw
                    new IndexOutOfRangeException(string.Format(CultureInfo.CurrentCulture,
                        "Es gibt keine Position für die Reference: '{0}'", positionReference));

            // The action runs before the flag is set, so if it throws the state stays unchanged
            // even though the builder may already be partly modified.
            action(position.Entity);
            // An Added position stays Added after a change; only other entries move to Changed.
            if (position.State != State.Added)
                @this[positionReference].State = State.Changed;
        }

        /// <summary>
        ///     Fügt die Position zum Auftrag hinzu
        /// </summary>
        /// <param name="this">Die Auftragspositionen.</param>
        /// <param name="action">Die Action
        /// </param>
        /// <param name="positionReference">Die PositionReference.</param>
        internal static void AddPosition(this IDictionary<Guid, EntityState<SalesProcessPositionBuilder>> @this, Action<SalesProcessPositionBuilder> action, out Guid positionReference)
        {
            // The action runs on the new builder before the entry is inserted, so an exception in
            // it leaves the dictionary untouched, although the out reference is already assigned.
            var position = new SalesProcessPositionBuilder();

            // A new Guid becomes both the dictionary key and the reference passed back to the
            // caller for later changes or removal.
            positionReference = Guid.NewGuid();

            action(position);

            @this.Add(positionReference, new EntityState<SalesProcessPositionBuilder>(State.Added, position));
        }

        #endregion

        #region Zahlungen

        /// <summary>
        ///     Entfernt die Zahlung aus dem Auftrag
        /// </summary>
        /// <param name="this">Die Auftragszahlungen.</param>
        /// <param name="positionReference">Die PositionReference.</param>
        internal static void RemovePayment(this IDictionary<Guid, EntityState<SalesProcessPaymentBuilder>> @this,
            Guid positionReference)
        {
            // Payments follow the same tracking rules as positions; the parameter name and message
            // text mention positions but refer to the payment key.
            if (!@this.ContainsKey(positionReference))
                throw
                    new IndexOutOfRangeException(string.Format(CultureInfo.CurrentCulture,
                        "Es gibt keine Position für die Reference: '{0}'", positionReference));

            var position = @this[positionReference];
            if (position.State == State.Removed)
                throw
                    new IndexOutOfRangeException(string.Format(CultureInfo.CurrentCulture,
                        "Es gibt keine Position für die Reference: '{0}'", positionReference));

            // Added payments are dropped outright; others stay with the Removed flag.
            if (position.State != State.Added)
                position.State = State.Removed;
            else
                @this.Remove(positionReference);
        }

        /// <summary>
        ///     Ändert die Zahlung im Auftrag
        /// </summary>
        /// <param name="this">Die Auftragszahlungen.</param>
        /// <param name="action">Die Action.</param>
        /// <param name="positionReference">Die PositionReference.</param>
        internal static void ChangePayment(this IDictionary<Guid, EntityState<SalesProcessPaymentBuilder>> @this,
            Guid positionReference,
            Action<SalesProcessPaymentBuilder> action)
        {
            if (action == null)
                throw new ArgumentNullException("action");

            // A missing key or an entry flagged Removed throws IndexOutOfRangeException before the
            // action runs.
            if (!@this.ContainsKey(positionReference))
                throw
                    new IndexOutOfRangeException(string.Format(CultureInfo.CurrentCulture,
                        "Es gibt keine Position für die Reference: '{0}'", positionReference));

            var position = @this[positionReference];
            if (position.State == State.Removed)
                throw
                    new IndexOutOfRangeException(string.Format(CultureInfo.CurrentCulture,
                        "Es gibt keine Position für die Reference: '{0}'", positionReference));

            // The action edits the payment builder in place; the flag becomes Changed afterwards
            // unless the payment is still Added.
            action(position.Entity);
            if (position.State != State.Added)
                @this[positionReference].State = State.Changed;
        }

        /// <summary>
        ///     Fügt die Zahlung zum Auftrag hinzu
        /// </summary>
        /// <param name="this">Die Auftragszahlungen.</param>
        /// <param name="action">Die Action
        /// </param>
        /// <param name="positionReference">Die PositionReference.</param>
        internal static void AddPayment(this IDictionary<Guid, EntityState<SalesProcessPaymentBuilder>> @this, Action<SalesProcessPaymentBuilder> action, out Guid positionReference)
        {
            // A fresh payment builder is configured by the action and stored as Added under a
            // newly created Guid.
            var position = new SalesProcessPaymentBuilder();

            positionReference = Guid.NewGuid();

            action(position);

            @this.Add(positionReference, new EntityState<SalesProcessPaymentBuilder>(State.Added, position));
        }

        #endregion
    }
}
