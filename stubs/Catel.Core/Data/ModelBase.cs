// Small working replacement for Catel.Core, written from the callers: property-bag models.
// Values live per instance under registered PropertyData; SetValue raises PropertyChanged, runs the
// property's change handler and marks the model dirty.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;

namespace Catel.Data
{
    public class AdvancedPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        public AdvancedPropertyChangedEventArgs(string propertyName, object oldValue = null, object newValue = null)
            : base(propertyName)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }

    /// <summary>Describes one registered property: name, type, default and change handler.</summary>
    public class PropertyData
    {
        private readonly Func<object> _createDefaultValue;

        internal PropertyData(string name, Type type, Func<object> createDefaultValue, EventHandler<AdvancedPropertyChangedEventArgs> propertyChangedEventHandler,
            bool includeInSerialization, bool isCalculatedProperty = false)
        {
            Name = name;
            Type = type;
            _createDefaultValue = createDefaultValue;
            PropertyChangedEventHandler = propertyChangedEventHandler;
            IncludeInSerialization = includeInSerialization;
            IsCalculatedProperty = isCalculatedProperty;
        }

        public string Name { get; }

        public Type Type { get; }

        public bool IncludeInSerialization { get; }

        /// <summary>True for a property of the model class that no registered PropertyData backs: its getter calculates it.</summary>
        public bool IsCalculatedProperty { get; }

        public EventHandler<AdvancedPropertyChangedEventArgs> PropertyChangedEventHandler { get; }

        public object GetDefaultValue()
        {
            var value = _createDefaultValue?.Invoke();
            if (value == null && Type.IsValueType && Nullable.GetUnderlyingType(Type) == null)
            {
                value = Activator.CreateInstance(Type);
            }

            return value;
        }

        public override string ToString() => Name;
    }

    public abstract class ObservableObject : INotifyPropertyChanged, INotifyPropertyChanging
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        protected void RaisePropertyChanged(string propertyName)
        {
            RaisePropertyChanged(this, new AdvancedPropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanged<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            RaisePropertyChanged(((MemberExpression)propertyExpression.Body).Member.Name);
        }

        protected void RaisePropertyChanged<TProperty>(Expression<Func<TProperty>> propertyExpression, object oldValue, object newValue)
        {
            RaisePropertyChanged(((MemberExpression)propertyExpression.Body).Member.Name, oldValue, newValue);
        }

        protected void RaisePropertyChanging<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(((MemberExpression)propertyExpression.Body).Member.Name));
        }

        protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            RaisePropertyChanged(this, new AdvancedPropertyChangedEventArgs(propertyName, oldValue, newValue));
        }

        protected virtual void RaisePropertyChanged(object sender, AdvancedPropertyChangedEventArgs e)
        {
            OnPropertyChanged(e);
            PropertyChanged?.Invoke(sender, e);
        }

        protected virtual void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
        }
    }

    [Serializable]
    public abstract partial class ModelBase : ObservableObject, ISerializable, IModel
    {
        private static readonly Dictionary<Type, Dictionary<string, PropertyData>> _propertiesByType = new Dictionary<Type, Dictionary<string, PropertyData>>();

        [NonSerialized]
        private Dictionary<string, object> _values = new Dictionary<string, object>();

        protected ModelBase()
        {
        }

        protected ModelBase(SerializationInfo info, StreamingContext context)
        {
            foreach (var property in GetProperties(GetType()).Values.Where(x => x.IncludeInSerialization))
            {
                try
                {
                    _values[property.Name] = info.GetValue(property.Name, property.Type);
                }
                catch (SerializationException)
                {
                    // Not in the stream: the default applies.
                }
            }
        }

        [Browsable(false)]
        public bool IsDirty { get; set; }

        [Browsable(false)]
        public bool IsReadOnly { get; set; }

        [Browsable(false)]
        protected bool SuspendValidation { get; set; }

        /// <summary>
        /// In this stub every RegisterProperty overload ignores includeInBackup and
        /// addINotifyPropertyChangedSupport; in Catel, addINotifyPropertyChangedSupport makes the
        /// model subscribe to the value's own change notifications, and includeInBackup decides
        /// whether the value is kept in the edit backup.
        /// </summary>
        public static PropertyData RegisterProperty<TModel, TValue>(Expression<Func<TModel, TValue>> propertyExpression, object defaultValue = null,
            Action<TModel, AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null, bool includeInSerialization = true, bool includeInBackup = true,
            bool addINotifyPropertyChangedSupport = false)
        {
            return RegisterProperty(propertyExpression, defaultValue == null ? (Func<TValue>)null : () => (TValue)defaultValue, propertyChangedEventHandler,
                includeInSerialization, includeInBackup);
        }

        public static PropertyData RegisterProperty<TModel, TValue>(Expression<Func<TModel, TValue>> propertyExpression, Func<TValue> createDefaultValue,
            Action<TModel, AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null, bool includeInSerialization = true, bool includeInBackup = true,
            bool addINotifyPropertyChangedSupport = false)
        {
            var name = ((MemberExpression)propertyExpression.Body).Member.Name;
            EventHandler<AdvancedPropertyChangedEventArgs> handler = null;
            if (propertyChangedEventHandler != null)
            {
                handler = (sender, e) => propertyChangedEventHandler((TModel)sender, e);
            }

            var property = new PropertyData(name, typeof(TValue), createDefaultValue == null ? (Func<object>)null : () => createDefaultValue(), handler,
                includeInSerialization);
            Register(typeof(TModel), property);
            return property;
        }

        public static PropertyData RegisterProperty<TValue>(string name, TValue defaultValue = default(TValue),
            Action<object, AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null, bool includeInSerialization = true, bool includeInBackup = true)
        {
            return RegisterProperty(name, typeof(TValue), () => defaultValue, propertyChangedEventHandler, includeInSerialization, includeInBackup);
        }

        public static PropertyData RegisterProperty<TValue>(string name, Func<TValue> createDefaultValue,
            Action<object, AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null, bool includeInSerialization = true, bool includeInBackup = true)
        {
            return RegisterProperty(name, typeof(TValue), createDefaultValue == null ? (Func<object>)null : () => createDefaultValue(), propertyChangedEventHandler,
                includeInSerialization, includeInBackup);
        }

        /// <summary>Exact two-argument form, so RegisterProperty("Name", typeof(X)) binds here and not to RegisterProperty&lt;Type&gt;.</summary>
        public static PropertyData RegisterProperty(string name, Type type)
        {
            return RegisterProperty(name, type, (object)null);
        }

        public static PropertyData RegisterProperty(string name, Type type, object defaultValue = null,
            Action<object, AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null, bool includeInSerialization = true, bool includeInBackup = true)
        {
            return RegisterProperty(name, type, defaultValue == null ? (Func<object>)null : () => defaultValue, propertyChangedEventHandler, includeInSerialization, includeInBackup);
        }

        public static PropertyData RegisterProperty(string name, Type type, Func<object> createDefaultValue,
            Action<object, AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null, bool includeInSerialization = true, bool includeInBackup = true,
            bool addINotifyPropertyChangedSupport = false)
        {
            EventHandler<AdvancedPropertyChangedEventArgs> handler = null;
            if (propertyChangedEventHandler != null)
            {
                handler = (sender, e) => propertyChangedEventHandler(sender, e);
            }

            // The owning type is not known here; instances find these through their static fields.
            return new PropertyData(name, type, createDefaultValue, handler, includeInSerialization);
        }

        private static void Register(Type modelType, PropertyData property)
        {
            lock (_propertiesByType)
            {
                if (!_propertiesByType.TryGetValue(modelType, out var properties))
                {
                    _propertiesByType[modelType] = properties = new Dictionary<string, PropertyData>();
                }

                properties[property.Name] = property;
            }
        }

        /// <summary>All properties of the type and its bases, from registrations and static PropertyData fields, then the calculated ones.</summary>
        private static Dictionary<string, PropertyData> GetProperties(Type type)
        {
            var result = new Dictionary<string, PropertyData>();
            for (var current = type; current != null && current != typeof(ModelBase); current = current.BaseType)
            {
                foreach (var field in current.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                             .Where(x => x.FieldType == typeof(PropertyData)))
                {
                    if (field.GetValue(null) is PropertyData property && !result.ContainsKey(property.Name))
                    {
                        result[property.Name] = property;
                    }
                }

                lock (_propertiesByType)
                {
                    if (_propertiesByType.TryGetValue(current, out var registered))
                    {
                        foreach (var pair in registered.Where(x => !result.ContainsKey(x.Key)))
                        {
                            result[pair.Key] = pair.Value;
                        }
                    }
                }
            }

            foreach (var property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                         .Where(x => x.DeclaringType.IsSubclassOf(typeof(ModelBase)) && !result.ContainsKey(x.Name)))
            {
                result[property.Name] = new PropertyData(property.Name, property.PropertyType, null, null, false, true);
            }

            return result;
        }

        protected PropertyData GetPropertyData(string name)
        {
            if (GetProperties(GetType()).TryGetValue(name, out var property))
            {
                return property;
            }

            // A plain InvalidOperationException here, where Catel throws its
            // PropertyNotRegisteredException for a name that is not registered.
            throw new InvalidOperationException($"Property '{name}' is not registered on '{GetType().Name}'");
        }

        public bool IsPropertyRegistered(string name) => GetProperties(GetType()).ContainsKey(name);

        private Dictionary<string, object> Values => _values ?? (_values = new Dictionary<string, object>());

        protected TValue GetValue<TValue>(PropertyData property)
        {
            return (TValue)GetValue(property);
        }

        protected TValue GetValue<TValue>(string name) => GetValue<TValue>(GetPropertyData(name));

        protected object GetValue(PropertyData property)
        {
            lock (Values)
            {
                if (!Values.TryGetValue(property.Name, out var value))
                {
                    value = property.GetDefaultValue();
                    Values[property.Name] = value;
                }

                return value;
            }
        }

        protected object GetValue(string name) => GetValue(GetPropertyData(name));

        protected void SetValue(PropertyData property, object value)
        {
            var oldValue = GetValue(property);
            if (Equals(oldValue, value))
            {
                return;
            }

            lock (Values)
            {
                Values[property.Name] = value;
            }

            IsDirty = true;
            var args = new AdvancedPropertyChangedEventArgs(property.Name, oldValue, value);
            property.PropertyChangedEventHandler?.Invoke(this, args);
            RaisePropertyChanged(this, args);
        }

        protected void SetValue(string name, object value) => SetValue(GetPropertyData(name), value);

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var property in GetProperties(GetType()).Values.Where(x => x.IncludeInSerialization))
            {
                info.AddValue(property.Name, GetValue(property), property.Type);
            }
        }
    }

    [Serializable]
    public abstract partial class SavableModelBase<T> : ModelBase
        where T : class
    {
        protected SavableModelBase()
        {
        }

        protected SavableModelBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
