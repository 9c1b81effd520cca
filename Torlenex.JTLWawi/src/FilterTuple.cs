using System;
using System.Collections.Generic;
using System.Linq;
using Catel;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Ein FilterTrupel aus Feldname, SQL-Feldname und einer Liste von den erlaubeten Operatoren inkl Query
    /// </summary>
    [Serializable]
    public struct FilterTuple
    {
        /// <summary>
        /// Filterable field with its display name, type, database column and allowed operator
        /// queries.
        /// </summary>
        private readonly string _databaseField;
        private readonly Type _datenType;
        private readonly string _fieldname;
        private readonly Guid _id;
        private readonly IList<FilterOperationQuery> _querys;

        public FilterTuple(Guid ident, string fieldName, Type datenType, string databaseField, params FilterOperationQuery[] databaseFields)
        {
            _fieldname = fieldName;
            _datenType = datenType;
            _databaseField = databaseField;
            // A null query array throws while it is copied.
            _querys = new List<FilterOperationQuery>();
            _id = ident;
            foreach (var item in databaseFields)
            {
                _querys.Add(item);
            }

        }
        /// <summary>
        /// Gibt alle Operatoren zurück, die zu diesem Feld gültig sind
        /// </summary>
        public FilterOperations[] Operations
        {
            get { return _querys.Select(x => x.Key).ToArray(); }
        }

        /// <summary>
        /// Die ID zu diesem Feld
        /// </summary>
        public Guid Id
        {
            get { return _id; }
        }

        /// <summary>
        /// Der Name für Anzeigezwecke z.B.
        /// </summary>
        public string Fieldname
        {
            get { return _fieldname; }
        }

        /// <summary>
        /// Der Datentyp dieses Feldes z.B. Int32
        /// </summary>
        public Type DatenType
        {
            get { return _datenType; }
        }

        /// <summary>
        /// Der Name des Feldes in der Datenbank z.B. "vArtikel.cName"
        /// </summary>
        public string DatabaseField
        {
            get { return _databaseField; }
        }

        /// <summary>
        /// Erzeugt die SQL-Abfrage aus dem Ausgewählten Operator
        /// </summary>
        /// <param name="operation">ausgewählter Operator</param>
        /// <returns>Gibt die SQL-Abfrage zurück z.B. ([vArtikel.cName] LIKE @wert)</returns>
        public string GenerateStatement(FilterOperations operation)
        {
            try
            {
                var ops = _querys.Where(x => x.Key == operation);
                // Returns null if the operator is missing or listed more than once.
                if (ops.Count() != 1) return null;
                var op = ops.First();
                return op.GenerateStatement(DatabaseField);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Equality compares Id only.
        /// </summary>
        public static bool operator ==(FilterTuple x, FilterTuple y)
        {
            return x.Id == y.Id;
        }
        public static bool operator !=(FilterTuple x, FilterTuple y)
        {
            return x.Id != y.Id;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is FilterTuple))
            {
                return false;
            }

            FilterTuple filterTupleObj = (FilterTuple)obj;
            return Id == filterTupleObj.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

    }
}
