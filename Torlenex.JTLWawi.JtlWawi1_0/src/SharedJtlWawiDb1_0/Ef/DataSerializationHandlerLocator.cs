/*
 * Keeps one process-wide list of handler factories, each registered for a type with a priority.
 * The list is re-sorted after every registration, so a lookup can take the first entry whose
 * registered type the requested type is assignable to.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SharedJtlWawiDb1_0.Ef
{
    class DataSerializationHandlerLocator
    {
        public static readonly DataSerializationHandlerLocator Instance = new DataSerializationHandlerLocator();

        public delegate IDataSerializationHandler DataSerializationHandlerFactory(Type type, IEnumerable<string> propertyNames);

        sealed class Entry : IComparable<Entry>
        {
            internal Entry(int priority, Type type, DataSerializationHandlerFactory factory) {
                Priority = priority;
                Type = type;
                Factory = factory;
            }

            internal DataSerializationHandlerFactory Factory { get; private set; }
            int Priority { get; set; }
            internal Type Type { get; private set; }

            /// <summary>
            /// The comparison is reversed so that Sort puts the highest priority first. List.Sort
            /// is not stable, so entries with equal priority have no guaranteed order.
            /// </summary>
            public int CompareTo(Entry other) {
                // We need to reverse the compare here, the higher the better.
                return other.Priority.CompareTo(Priority);
            }
        }

        readonly List<Entry> _entries = new List<Entry>();

        DataSerializationHandlerLocator() { }

        public void AddFor<T>(DataSerializationHandlerFactory handlerFactory, int priority = 0) {
            _entries.Add(new Entry(priority, typeof(T), handlerFactory));
            _entries.Sort();
        }

        public void Clear() {
            _entries.Clear();
        }

        public IDataSerializationHandler GetFor<T>(IEnumerable<string> propertyNames) {
            return GetFor(typeof(T), propertyNames);
        }

        public IDataSerializationHandler GetFor(Type type, IEnumerable<string> propertyNames) {
            // A registration for a base type or interface matches every derived type. With entries
            // for object at priority 0 and IEntity at priority 10, an entity type gets the IEntity
            // factory.
            var entry = _entries.FirstOrDefault(candidate => candidate.Type.IsAssignableFrom(type));
            if (entry == null) {
                throw new InvalidOperationException(string.Format("Not matching IDataSerializationHandler found for type {0}", type.Name));
            }

            return entry.Factory(type, propertyNames);
        }
    }
}
