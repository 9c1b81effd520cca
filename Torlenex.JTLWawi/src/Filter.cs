/*
 * Persisted, observable filter condition stored in the vmFilter table: it refers to a filter field
 * by FieldId and holds a comparison Operator and a comparison Value kept as a string along with
 * its target type. ValueType is persisted as a type name through ValueTypeSer, and ValueObject
 * turns the string back into that type. GetStatement joins these with the product service's filter
 * definitions to produce a SQL fragment. Identity is the Guid Id assigned at construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using Catel.Data;

namespace Torlenex.JTLWawi
{
    [Serializable]
    [Table("vmFilter")]
    public class Filter : ObservableObject
    {
        /// <summary>
        /// Backs FieldId, matched in GetStatement against the Id of an ArtikelFilter entry.
        /// </summary>
        private Guid _field;
        private Guid _id;
        private String _name;
        private FilterOperations _operator;
        private string _value;

        ///<summary>
        /// Gets the value value.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public object ValueObject
        {
            // Parses Value with the current culture when ValueType is one of the listed numeric or
            // date types; on a failed parse or any other type the raw string is returned, e.g. int
            // with "42" gives the int 42, with "4x" the string "4x".
            get
            {
                if (ValueType == typeof(short))
                {
                    if (short.TryParse(Value, out short val)) return val;

                    return Value;
                }
                if (ValueType == typeof(int))
                {
                    if (int.TryParse(Value, out int val)) return val;

                    return Value;
                }
                if (ValueType == typeof(long))
                {
                    if (long.TryParse(Value, out long val)) return val;

                    return Value;
                }
                if (ValueType == typeof(float))
                {
                    if (float.TryParse(Value, out float val)) return val;

                    return Value;
                }
                if (ValueType == typeof(decimal))
                {
                    if (decimal.TryParse(Value, out decimal val)) return val;

                    return Value;
                }
                if (ValueType == typeof(double))
                {
                    if (double.TryParse(Value, out double val)) return val;

                    return Value;
                }
                if (ValueType == typeof(DateTime))
                {
                    if (DateTime.TryParse(Value, out DateTime val)) return val;

                    return Value;
                }
                return Value;
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [StringLength(100)]
        public String Name
        {
            get { return _name; }
            set
            {
                // Each observable setter raises PropertyChanging, swaps the field, then raises
                // PropertyChanged with old and new values.
                RaisePropertyChanging(() => Name);
                var oldValue = _name;
                _name = value;
                RaisePropertyChanged(() => Name, oldValue, value);
            }
        }

        /// <summary>
        /// Gets or sets the value type as string.
        /// </summary>
        [StringLength(512)]
        public String ValueTypeSer
        {
            get
            {
                // Needs ValueType to be set, since it calls ToString on it.
                return ValueType.ToString();
            }
            set
            {
                // With throwOnError false, a name that cannot be resolved leaves ValueType null
                // instead of throwing.
                ValueType = System.Type.GetType(value, false);
            }
        }

        /// <summary>
        /// Gets or sets the value type.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public Type ValueType
        {
            // Raises no change notification and is not stored directly; ValueTypeSer carries it
            // for XML and the database.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the comparison operator.
        /// </summary>
        /// <value>The comparison operator.</value>
        public FilterOperations Operator
        {
            get { return _operator; }
            set
            {
                RaisePropertyChanging(() => Operator);
                var oldValue = _operator;
                _operator = value;
                RaisePropertyChanged(() => Operator, oldValue, value);
            }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public Guid FieldId
        {
            get { return _field; }
            set
            {
                RaisePropertyChanging(() => FieldId);
                var oldValue = _field;
                _field = value;
                RaisePropertyChanged(() => FieldId, oldValue, value);
            }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [Key]
        public Guid Id
        {
            get { return _id; }
            set
            {
                RaisePropertyChanging(() => Id);
                var oldValue = _id;
                _id = value;
                RaisePropertyChanged(() => Id, oldValue, value);
            }
        }

        /// <summary>
        /// Gets or sets the comparison value.
        /// </summary>
        /// <value>The comparison value.</value>
        public string Value
        {
            get { return _value; }
            set
            {
                RaisePropertyChanging(() => Value);
                var oldValue = _value;
                _value = value;
                RaisePropertyChanged(() => Value, oldValue, value);
            }
        }

        public Filter()
        {
            // Each new filter gets a fresh Guid, the only value equality and hashing use.
            _id = Guid.NewGuid();
        }

        /// <summary>
        /// Two filters with the same Id are equal whatever their other settings, so Id should not
        /// change while a filter sits in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is Filter fobj)
                return fobj.Id == Id;
            return false;
        }

        /// <summary>
        /// Takes the first ArtikelFilter entry whose Id equals FieldId (First throws if none), has
        /// it build the fragment for Operator, then fills {0} with ValueObject and {1} with Name
        /// under the invariant culture; a null fragment makes string.Format throw.
        /// </summary>
        public string GetStatement(IProductService service)
        {
            var tuple = service.ArtikelFilter.Where(t => t.Id == this.FieldId).First();

            var statement = tuple.GenerateStatement(this.Operator);
            return string.Format(CultureInfo.InvariantCulture, statement, ValueObject, Name);
        }
    }
}
